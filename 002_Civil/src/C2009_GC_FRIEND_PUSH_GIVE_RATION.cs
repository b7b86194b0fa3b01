/*
 * Data record derived from ProtocolBase with a fixed CmdKey plus status, two ids, icon, name and
 * time fields.
 */
using Net.Package;

public class C2009_GC_FRIEND_PUSH_GIVE_RATION : ProtocolBase
{
    public const int CmdKey = 20096136;

    public short status;
    public int id;
    public long frinedId;
    public int iconId;
    public string name;
    public long time;
}
