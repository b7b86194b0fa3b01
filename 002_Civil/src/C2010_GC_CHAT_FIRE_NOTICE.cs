/*
 * Defines a reply message that carries only a status code and its command key.
 */
using System;
using Net.Package;

public class C2010_GC_CHAT_FIRE_NOTICE : ProtocolBase
{
    public new const Int32 CmdKey = 20106316;
    /// <summary>
    /// OK
    /// </summary>
    public Int16 status { get; set; }
}
