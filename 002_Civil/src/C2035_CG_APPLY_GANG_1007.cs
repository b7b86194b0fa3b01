/*
 * Message carrying one 64-bit gangId and, unlike the GC messages, no command key constant.
 */
using System;
using Net.Package;

public class C2035_CG_APPLY_GANG_1007 : ProtocolBase
{
    public Int64 gangId;
}
