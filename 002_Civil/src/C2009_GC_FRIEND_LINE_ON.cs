/*
 * Data record derived from ProtocolBase with a fixed CmdKey, a short status and a long playerId.
 */
using Net.Package;

public class C2009_GC_FRIEND_LINE_ON : ProtocolBase
{
    public const int CmdKey = 20096082;

    public short status;
    public long playerId;
}
