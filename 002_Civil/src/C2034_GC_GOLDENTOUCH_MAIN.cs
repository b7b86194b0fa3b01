/*
 * Holds a status, two Int32 counts named surplus and total, and a command key.
 */
using System;
using Net.Package;
using Protocol.Data;

public class C2034_GC_GOLDENTOUCH_MAIN : ProtocolBase
{
    public Int16 status;
    public Int32 surplus;
    public Int32 total;
    public const Int32 CmdKey = 20346571;
}
