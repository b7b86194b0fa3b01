/*
 * Red-dot hint for the strategos feature. It listens for skill-point, skill-click and strategos
 * update messages and shows goHint when any strategos can be obtained or have a skill upgraded, a
 * level tip is due, or the data object reports a tip. After a function-open gate, the checks run
 * in order and stop at the first hit.
 */
using UnityEngine;

public class StrategosTip : BaseRedTips
{
    protected override void Awake()
    {
        base.Awake();
        Messenger.AddListener<int>(PlayerEvent.SkillPoints.ToString(), onCheckTip);
        Messenger.AddListener("ClickSkill", OnUpdateRedTips);
        Messenger.AddListener("strategos_update_tip", OnUpdateRedTips);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        // Removes the same three listeners that Awake added, so a destroyed tip stops receiving
        // broadcasts.
        Messenger.RemoveListener<int>(PlayerEvent.SkillPoints.ToString(), onCheckTip);
        Messenger.RemoveListener("ClickSkill", OnUpdateRedTips);
        Messenger.RemoveListener("strategos_update_tip", OnUpdateRedTips);
    }

    protected override void OnUpdateRedTips()
    {
        NGUITools.SetActive(goHint, CheckStrategosTip());
    }

    /// <summary>
    /// 检测参谋提示标记
    /// </summary>
    /// <returns></returns>
    private bool CheckStrategosTip()
    {
        // Once the General function is open, isOpen stays true and the short-circuit skips any
        // further GetState calls.
        isOpen = isOpen || GlobalData.FunctionOpenVO.GetState(Civil.Data.EFunctions.General);
        if (!isOpen) return false;
        if (CheckStrategos()) return true;
        if (CheckStrategosLevel()) return true;
        if (GlobalData.Strategosvo.isTipShow(0)) return true;
        return false;
    }

    /// <summary>
    /// 参谋系统是否需要开启
    /// </summary>
    /// <returns></returns>
    private bool CheckStrategosLevel()
    {
        // The EquipSmelt function must be open before the level tip is considered.
        if (!GlobalData.FunctionOpenVO.GetState(Civil.Data.EFunctions.EquipSmelt)) return false;
        if (GlobalData.Strategosvo.IsShoStrategosLv(0)) return true;
        return false;
    }

    /// <summary>
    /// 参谋系统
    /// </summary>
    private bool CheckStrategos()
    {
        // Its result is not used here; it runs before the dictionary is walked.
        GlobalData.Strategosvo.StrategosSkillIsTip();
        var itemDic = GlobalData.Strategosvo.StrategosDictionary;
        foreach (var item in itemDic)
        {
            var strategosVo = item.Value;
            if (GlobalData.Strategosvo.IsStrategosItemNeed(strategosVo)) return true;
            // Skill upgrades only count for strategos the player already owns.
            if (strategosVo.HasNow && CanUpdateSkill(strategosVo)) return true;
        }
        return false;
    }

    /// <summary>
    /// 是否有技能解锁
    /// </summary>
    private bool CanUpdateSkill(Civil.Data.Strategos.StrategosItemVO strategosVo)
    {
        if (!GlobalData.FunctionOpenVO.GetState(Civil.Data.EFunctions.GeneralSkill)) return false;
        var skillHoles = strategosVo.GetSkillList();
        Civil.Data.Strategos.StrategosSkillHoleVO skillHole;
        for (int i = 0, length = skillHoles.Count; i < length; i++)
        {
            // Entries that are not skill-hole objects are skipped.
            skillHole = skillHoles[i] as Civil.Data.Strategos.StrategosSkillHoleVO;
            if (skillHole != null && skillHole.isUpLevel == true) return true;
        }
        return false;
    }
}
