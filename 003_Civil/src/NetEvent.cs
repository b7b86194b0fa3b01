using UnityEngine;

/// <summary>
/// Event name constants. Senders and listeners must use the same string.
/// </summary>
public class NetEvent
{
    /// <summary>
    /// 通信断开的事件名
    /// </summary>
    public const string CommunicationDisconnect = "NetEvent_CommunicationDisconnect";

    /// <summary>
    /// 通信恢复的事件名
    /// </summary>
    public const string CommunicationRecover = "NetEvent_CommunicationRecover";
}
