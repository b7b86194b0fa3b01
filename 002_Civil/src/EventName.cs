/// <summary>
/// Event keys grouped by module, for the screens that name them as EventName.Module.Key; like the
/// other event enums, only their ToString() travels through the Messenger.
/// </summary>
public static class EventName
{
    public enum NewGuideEvent
    {
        TwoSecround,
        FinishAll,
    }

    public enum CitySystemModuleEvent
    {
        MoveToCityDirectly,
        UpdateGroup,
    }

    public enum BigMapEvent
    {
        CloudSplashPanelFinish,
    }

    public enum RoleEvent
    {
        UpdateLevel,
    }

    public enum MissionEvent
    {
        CurrentMainMissionFinish,
    }
}
