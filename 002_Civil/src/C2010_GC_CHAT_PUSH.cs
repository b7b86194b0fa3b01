using System;
using Net.Package;

/// <summary>
/// 聊天推送
/// </summary>
public class C2010_GC_CHAT_PUSH : ProtocolBase
{
    /// <summary>
    /// Hides the base key with `new`, so this value is reached only through this class or its Lua
    /// binding.
    /// </summary>
    public new const Int32 CmdKey = 20106307;
    /// <summary>
    /// OK
    /// </summary>
    public Int16 status { get; set; }
    /// <summary>
    /// 图标
    /// </summary>
    public Int32 icon { get; set; }
    /// <summary>
    /// 国家编号
    /// </summary>
    public Byte country { get; set; }
    /// <summary>
    /// 聊天目的ID 私聊的时候填玩家ID 军团的时候填军团ID
    /// </summary>
    public Int64 toId { get; set; }
    /// <summary>
    /// 聊天目的名字，暂时给gm用
    /// </summary>
    public String toName { get; set; }
    /// <summary>
    /// 发送ID 玩家ID
    /// </summary>
    public Int64 sendId { get; set; }
    /// <summary>
    /// 发送昵称 玩家名字
    /// </summary>
    public String sendName { get; set; }
    /// <summary>
    /// 消息内容
    /// </summary>
    public String msgContent { get; set; }
    /// <summary>
    /// 消息类型
    /// </summary>
    public Byte msgType { get; set; }
}
