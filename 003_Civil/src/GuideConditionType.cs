/// <summary>
/// NOW is 0, so an unset condition reads as NOW.
/// </summary>
public enum GuideConditionType
{
        NOW = 0,
        TASK,                       // 任务
        LEVEL,                      // 等级
        GUIDE,                      // 引导
        BATTLE_END,                 // 战斗胜利
}
