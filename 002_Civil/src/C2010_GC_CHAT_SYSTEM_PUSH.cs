/*
 * Defines a pushed message that pairs a template ID with an array of text parameters, plus a
 * status, under its own command key.
 */
using System;
using Net.Package;

/// <summary>
/// 系统推送(精灵)
/// </summary>
public class C2010_GC_CHAT_SYSTEM_PUSH : ProtocolBase
{
    public new const Int32 CmdKey = 20106310;
    /// <summary>
    /// OK
    /// </summary>
    public Int16 status { get; set; }
    public Int32 templateModelId { get; set; }
    public mapTextParams[] textParamsMap { get; set; }
}
