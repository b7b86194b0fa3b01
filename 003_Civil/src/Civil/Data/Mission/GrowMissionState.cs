namespace Civil.Data.Mission
{
    /// <summary>
    /// Same values as DailyMissionState: Reward 1, Unfinished 2.
    /// </summary>
    public enum GrowMissionState : byte
    {
        Reward = 1,
        Unfinished = 2,
    }
}
