/// <summary>
/// How a new guide ends: NONE is 0, MISSION is 1 and Dungeon is 2.
/// </summary>
public enum GuideNewEndType
{
        NONE = 0,
        MISSION,                    // 完成任务
        Dungeon,                    // 打完副本
}
