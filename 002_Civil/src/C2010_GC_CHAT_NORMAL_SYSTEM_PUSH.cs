/*
 * Defines a pushed message with a status, a template ID and an array of text parameters, under its
 * own command key.
 */
using System;
using Net.Package;

/// <summary>
/// 系统推送(普通)
/// </summary>
public class C2010_GC_CHAT_NORMAL_SYSTEM_PUSH : ProtocolBase
{
    public new const Int32 CmdKey = 20106318;
    /// <summary>
    /// OK
    /// </summary>
    public Int16 status { get; set; }
    public Int32 templateModelId { get; set; }
    public mapTextParams[] textParamsMap { get; set; }
}
