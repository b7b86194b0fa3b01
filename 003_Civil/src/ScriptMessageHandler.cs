/*
 * Component exposed to Lua that forwards listener registration, removal and broadcasts to the
 * static Messenger, so script code uses the same event channels as C#. Each add method has a
 * remove counterpart that takes the same handler type.
 */
using UnityEngine;

[CustomLuaClass]
public class ScriptMessageHandler : MonoBehaviour
{
    /// <summary>
    /// 添加事件(执行方法)
    /// </summary>
    public void AddListener(string eventType, Callback handler)
    {
        Messenger.AddListener(eventType, handler);
    }
    /// <summary>
    /// 添加事件(执行方法)new的新类型
    /// </summary>
    public void AddListener2(string eventType, Callback<object> handler)
    {
        // Its own name, separate from AddListener, selects the Messenger.AddListener overload for
        // a Callback<object> handler.
        Messenger.AddListener(eventType, handler);
    }
    public void AddListenerProtocol(string eventType, ProtocolAction handler)
    {
        // Protocol handlers go through Messenger's separate AddListenerProtocol call, not
        // AddListener.
        Messenger.AddListenerProtocol(eventType, handler);
    }

    /// <summary>
    /// 移除事件(执行方法)
    /// </summary>
    public void RemoveListener(string eventType, Callback handler)
    {
        Messenger.RemoveListener(eventType, handler);
    }
    /// <summary>
    /// 移除事件(执行方法)new的新类型
    /// </summary>
    public void RemoveListener2(string eventType, Callback<object> handler)
    {
        Messenger.RemoveListener(eventType, handler);
    }
    public void removeListenerProtocol(string eventType, ProtocolAction handler)
    {
        Messenger.RemoveListenerProtocol(eventType, handler);
    }
    /// <summary>
    /// 触发事件
    /// </summary>
    public void Broadcast(string eventType)
    {
        Messenger.Broadcast(eventType);
    }
    /// <summary>
    /// 触发事件
    /// </summary>
    public void Broadcast(string eventType, object args)
    {
        Messenger.Broadcast(eventType, args);
    }
    public void Broadcast2(string eventType, string args1, int args2)
    {
        // Passes the string and the int to Messenger.Broadcast as two separate arguments.
        Messenger.Broadcast(eventType, args1, args2);
    }

    public void BroadcastAction(string eventType, System.Action<object> args)
    {
        // The delegate is handed to Messenger.Broadcast as the event argument and is not invoked
        // by this method.
        Messenger.Broadcast(eventType, args);
    }
}
