/// <summary>
/// Kind of chat entry: SYSTEM is 0 and the default, and OTHER is 1.
/// </summary>
public enum ChatInfoType
{
        SYSTEM,
        OTHER
}
