using UnityEngine;

/// <summary>
/// Use_Skill is 0 and is what an unset value reads as.
/// </summary>
public enum EnemyActionType // 怪物的类型
{
    Use_Skill,    // 释放技能类型
    Use_Card      // 使用卡片类型
}
