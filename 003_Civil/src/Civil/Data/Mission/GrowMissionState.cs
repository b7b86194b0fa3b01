namespace Civil.Data.Mission
{
    /// <summary>
    /// Same values as DailyMissionState: Reward 1, Unfinished 2, FINISH 3.
    /// </summary>
    public enum GrowMissionState : byte
    {
        Reward = 1,
        Unfinished = 2,
        // Values the callers use that the type lacked
        FINISH = 3,
    }
}
