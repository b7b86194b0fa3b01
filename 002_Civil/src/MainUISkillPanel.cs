/*
 * Builds the HUD skill bar with three slots: an active button at index 0 and passive icons at 1
 * and 2, each wrapped and initialized once. The general init message fills the slots by position.
 * A cooldown-end event is relayed as ON_CLEAR_SKILL so the matching active button restores itself.
 * A release broadcast fades that button back in.
 */
using UnityEngine;
using Civil.Data.General;

public class MainUISkillPanel : WindowControl
{

    MainUISkillInterface[] _skills;

    public override void Initialize()
    {
        _skills = new MainUISkillInterface[3];
        _skills[0] = SingletonMono<ScriptManager>.Instance.WrapperScriptBehaviour<MainUIActiveSkill>(Find("GeneralSkillPrefab0") as GameObject);
        _skills[1] = SingletonMono<ScriptManager>.Instance.WrapperScriptBehaviour<MainUIPassiveSkill>(Find("GeneralSkillPrefab1") as GameObject);
        _skills[2] = SingletonMono<ScriptManager>.Instance.WrapperScriptBehaviour<MainUIPassiveSkill>(Find("GeneralSkillPrefab2") as GameObject);
        _skills[0].Initialize();
        _skills[1].Initialize();
        _skills[2].Initialize();
        Messenger.AddListener<object>(BattleEvent.ON_INITGENERAL.ToString(), OnInitGeneralMsg);//监听主界面战法初始化消息
        Messenger.AddListener(SkillEvent.START_RELEASE_SKILL.ToString(), UseGeneralSkill);//开始技能释放
        Messenger.AddListener<int>(BattleEvent.ON_SKILLCD_END.ToString(), RebackGeneralSkill);//监听战斗技能cd结束消息
    }
    /// <summary>
    /// Returns null for an out-of-range index, and also for indexes 1 and 2, because the cast to
    /// MainUIActiveSkill fails on the passive slots.
    /// </summary>
    public MainUIActiveSkill GetGeneralSkillByIndex(int postionIndex)
    {
        if (_skills != null && postionIndex >= 0 && postionIndex < _skills.Length)
        {
            return _skills[postionIndex] as MainUIActiveSkill;
        }
        return null;
    }
    /// <summary>
    /// 战法初始化消息返回，根据不同的opencondition，来判断是否开放
    /// </summary>
    /// <param name="val"></param>
    private void OnInitGeneralMsg(object val)
    {
        if (val == null)
            return;

        C2004_GC_INIT_GENERAL data = val as C2004_GC_INIT_GENERAL;
        var id = data.generalId;
        // The general's speech is triggered before the slots are filled.
        Messenger.Broadcast<int>(BattleEvent.PLAY_GENERALSPEECH.ToString(), id);

        for (int i = 0; i < data.fightGeneralList.Length; i++)
        {
            listFightGeneral item = data.fightGeneralList[i];
            GeneralSkillHoleVO skillVo = new GeneralSkillHoleVO();
            skillVo.SetSkillHoleData(item);
            // Each entry goes to the slot matching its Position, which must be 0 to 2; only
            // position 0 is flagged as the talent slot that runs the cooldown countdown.
            _skills[skillVo.Position].InitGeneralSkillPrefab(skillVo.Skill, skillVo.IsOpen, skillVo.Position == 0);

        }
    }

    private void RebackGeneralSkill(int skillId)
    {
        Messenger.Broadcast<int>(SkillEvent.ON_CLEAR_SKILL.ToString(), skillId);
    }

    /// <summary>
    /// The sender must be a MainUIActiveSkill; that class broadcasts START_RELEASE_SKILL with
    /// itself as the second argument.
    /// </summary>
    private void UseGeneralSkill(object skillVo, object manager)
    {
        TweenAlpha.Begin(((MainUIActiveSkill)manager).SkillSprite, 0.2f, 1f);
    }

    public override void Dispose()
    {
        Messenger.RemoveListener<object>(BattleEvent.ON_INITGENERAL.ToString(), OnInitGeneralMsg);//监听主界面战法初始化消息
        Messenger.RemoveListener(SkillEvent.START_RELEASE_SKILL.ToString(), UseGeneralSkill);//开始技能释放
        Messenger.RemoveListener<int>(BattleEvent.ON_SKILLCD_END.ToString(), RebackGeneralSkill);//监听战斗技能cd结束消息
    }
}
