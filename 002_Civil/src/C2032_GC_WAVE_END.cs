/*
 * Carries a status and a wave number, with its own constant command key.
 */
using System;
using Net.Package;

public class C2032_GC_WAVE_END : ProtocolBase
{
    public Int16 status;
    public Int32 wave;
    public const Int32 CmdKey = 20323213;
}
