/*
 * A reply message that holds just a status and is identified by its own command key.
 */
using System;
using Net.Package;

public class C2010_GC_CHAT_SEND : ProtocolBase
{
    public new const Int32 CmdKey = 20106306;
    /// <summary>
    /// OK
    /// </summary>
    public Int16 status { get; set; }
}
