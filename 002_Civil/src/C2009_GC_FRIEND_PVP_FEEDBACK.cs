/*
 * Data record derived from ProtocolBase that holds only a fixed CmdKey and a short status.
 */
using Net.Package;

public class C2009_GC_FRIEND_PVP_FEEDBACK : ProtocolBase
{
    public const int CmdKey = 20096103;

    public short status;
}
