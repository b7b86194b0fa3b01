/*
 * Holds a status and a wave number, plus a constant command key.
 */
using System;
using Net.Package;

public class C2032_GC_WAVE_BEGIN : ProtocolBase
{
    public Int16 status;
    public Int32 wave;
    public const Int32 CmdKey = 20323215;
}
