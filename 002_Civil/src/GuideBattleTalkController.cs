/*
 * Keeps at most one general guide bubble and one card guide bubble in battle. AddBattlTalk builds
 * a bubble from the prefab under the given parent and fills its text from the guide talk table.
 * Using any skill destroys the general bubble, and a destroyed bubble's DestroyAction frees its
 * slot. Initialize and Destroy add and remove the skill listener.
 */
using System;
using System.Collections.Generic;
using Random = UnityEngine.Random;
using UnityEngine;

public class GuideBattleTalkController : SingletonMono<GuideBattleTalkController>
{
    public const int GENERAL_GUIDE = 1;
    public const int CRAD_GUIDE = 2;

    //得到这个对象的路径
    private const string GUIDE_BATTLE_TALK_PREFAB = "Prefabs/Battle/GuideBattleTalk";

    private GuidBattleTalkManager general;
    private GuidBattleTalkManager card;

    public override void Destroy()
    {
        base.Destroy();
        Messenger.RemoveListener<int>(SkillEvent.USE_SKILL.ToString(), UseSkill);
    }

    public override void Initialize()
    {
        Messenger.AddListener<int>(SkillEvent.USE_SKILL.ToString(), UseSkill);
    }
    //添加门神引导，传入门神顶层对象
    public bool AddBattlTalk(Transform parent, C2004_GC_BATTLE_TIP data, int provision)
    {
        // Refuses a type whose slot is already filled, and any type other than 1 or 2.
        switch (data.type)
        {
            case GENERAL_GUIDE:
                if (general != null)
                    return false;
                break;
            case CRAD_GUIDE:
                if (card != null)
                    return false;					
                break;
            default:
                return false;
        }
        GameObject battleTalk = ResourceLoader.Instantiate(GUIDE_BATTLE_TALK_PREFAB);

        GuidBattleTalkManager btm = battleTalk.GetComponent<GuidBattleTalkManager>();
        if (btm == null)
        {
            btm = battleTalk.AddComponent<GuidBattleTalkManager>();
            btm.DestroyAction += DestroyAction;
        }
        btm.provision = provision;
        battleTalk.transform.parent = parent;
        battleTalk.transform.localPosition = Vector3.zero;
        if (data.type == GENERAL_GUIDE)
        {
            general = btm;
            battleTalk.transform.localScale = Vector3.one;
        }
        else if (data.type == CRAD_GUIDE)
        {
            // Card bubbles are shown at double scale.
            battleTalk.transform.localScale = Vector3.one * 2;
            card = btm;
        }
        btm.Show(getTalkStr(data.tipId));
        return true;
    }
    //读取干话文字
    private string getTalkStr(int id)
    {
        // Looks up the tip id in the table for the guide talk file. A missing table or id yields a
        // placeholder message containing the id.
        Dictionary<int, object> tmpData = (Dictionary<int, object>)DATA.GetItemsByFilename("guid_battle_talk");
        if (tmpData != null && tmpData.ContainsKey(id))
        {
            Guid_battle_talkData tmpLockData = (Guid_battle_talkData)tmpData[id];
            return tmpLockData.talk;
        }

        return "can not find tipId " + id;
         
    }

    /// <summary>
    /// Any skill use removes only the general bubble; the card bubble stays.
    /// </summary>
    private void UseSkill(int skillId)
    {
        if (general != null)
        {
            Destroy(general.gameObject);
            general = null;
        }
    }

    /// <summary>
    /// Clears whichever slot held the destroyed bubble, so a new bubble of that type can be added.
    /// </summary>
    private void DestroyAction(GuidBattleTalkManager battleTalk)
    {
        if (battleTalk == card)
        {
            card = null;
        }
        else if (battleTalk == general)
        {
            general = null;
        }
    }
}
