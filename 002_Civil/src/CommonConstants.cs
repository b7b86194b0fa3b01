/// <summary>
/// The ranking list types: the tab buttons and labels are numbered by them (button101 ...
/// button105), and the server's rankType / 100 is the group they are kept under.
/// </summary>
public class CommonConstants
{
    public const short RANK_TYPE_PLAYER = 101;
    public const short RANK_TYPE_GANG = 102;
    public const short RANK_TYPE_LEVEL = 103;
    public const short RANK_TYPE_GUANPEI = 104;
    public const short RANK_TYPE_WIN = 105;
}
