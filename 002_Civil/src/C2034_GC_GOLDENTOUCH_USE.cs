/*
 * Holds a status, a surplus count, an array of listGoldenTouch entries and a constant command key.
 */
using System;
using Net.Package;
using Protocol.Data;

public class C2034_GC_GOLDENTOUCH_USE : ProtocolBase
{
    public Int16 status;
    public Int32 surplus;
    public listGoldenTouch[] goldenTouchList;
    public const Int32 CmdKey = 20346573;
}
