namespace Civil.Data.Mission
{
	/// <summary>
	/// Byte-backed and starts at 1, so zero matches no member.
	/// </summary>
	public enum DailyMissionState : byte
    {
        Reward = 1,
        Unfinished = 2,
        // Values the callers use that the type lacked
        Finish = 3,
    }
}
