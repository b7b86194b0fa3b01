/*
 * Static network facade whose calls forward to delegates that other code assigns; a call whose
 * delegate is still null does nothing.
 */
using UnityEngine;
using System;
[CustomLuaClass]
public class NetService
{
    public static Action<int, ProtocolAction> AddListenFun;
    public static Action<int, ProtocolAction> RemoveListenFun;
    public static Action<object> SendFun;
    public static Action<string, int> ConnectFun;
    public static float GameTime;

    public static void Add(int cmdKey, ProtocolAction handler)
    {
        // The null check drops calls made before setup instead of throwing.
        if (AddListenFun != null)
        {
            AddListenFun(cmdKey, handler);
        }
    }

    public static void Remove(int cmdKey, ProtocolAction handler)
    {
        if (RemoveListenFun != null)
        {
            RemoveListenFun(cmdKey, handler);
        }
    }

    public static void Send(object cmd)
    {
        if (SendFun != null)
        {
            SendFun(cmd);
        }
    }

    public static void Connect(string host, int port, bool reuse = false)
    {
        if (ConnectFun != null)
        {
            ConnectFun(host, port);
        }
    }
}
