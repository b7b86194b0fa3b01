/*
 * Message data holding a status, a level and a constant command key.
 */
using System;
using Net.Package;

public class C2032_GC_TOWER_UPGRADE : ProtocolBase
{
    public Int16 status;
    public Int32 level;
    public const Int32 CmdKey = 20323209;
}
