/// <summary>
/// Which name RenamedNotificationPanel asks for after a server merge.
/// </summary>
public enum RenamedNotificationType
{
    None,
    PlayerName,
    GangName,
}
