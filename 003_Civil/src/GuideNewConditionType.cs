/// <summary>
/// Condition that triggers a new guide step, numbered 0 to 5, with NONE as the default.
/// </summary>
public enum GuideNewConditionType
{
        NONE = 0,
        GUIDE_STEP,                 // 完成引导步骤
        GUIDE_STAGE,                // 完成引导阶段
        MISSION,                    // 完成任务
        VIEW_ACTIVITY,              // 访问活动
        FINISH_FIGHT,              // 完成副本战斗
}
