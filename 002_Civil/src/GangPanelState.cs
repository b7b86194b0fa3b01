/// <summary>
/// What the guild window shows: nothing while the guild reply is awaited, the guild's own main
/// panel, or the list of guilds to apply to.
/// </summary>
public enum GangPanelState
{
    gpsMsgNotCome,
    gpsNormal,
    gpsApply,
}
