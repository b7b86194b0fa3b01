/// <summary>
/// Contest format, numbered 0 to 3, with NONE as the default.
/// </summary>
public enum ContestType
{
        NONE = 0,
        CONTEST_NORAML = 1,
        CONTEST_CROSS = 2,
        CONTEST_KNOCKOUT = 3,//淘汰
}
