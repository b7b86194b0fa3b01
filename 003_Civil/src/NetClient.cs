using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using UnityEngine;
using Net.TcpClient;

/// <summary>
/// The game's socket client, reached through NetService (Launcher wires the static members
/// before the instance exists). Packets arrive on the connection's thread and wait in a queue;
/// Update, on the main thread, decodes each with Resolver and hands it first to the handlers
/// NetService.Add registered for its id, then to Messenger's protocol listeners under the id's
/// text. A packet that can't be decoded is logged and dropped. A link that drops broadcasts
/// NetEvent.CommunicationDisconnect; the next link made after it broadcasts
/// NetEvent.CommunicationRecover.
/// </summary>
public class NetClient : SingletonMono<NetClient>
{
    private static readonly Dictionary<int, List<ProtocolAction>> listeners = new Dictionary<int, List<ProtocolAction>>();
    private static readonly ConcurrentQueue<byte[]> received = new ConcurrentQueue<byte[]>();
    private static readonly TcpConnection connection = new TcpConnection() { OnMessage = received.Enqueue };
    private static bool linked;
    private static bool dropped;

    public static void Connect(string host, int port)
    {
        linked = false;
        connection.ConnectServer(host, port);
    }

    public static void SendData(object data)
    {
        int id;
        byte[] packet = Resolver.Encode(data, out id);
        connection.SendData(packet);
    }

    public static void Add(int cmdKey, ProtocolAction handler)
    {
        List<ProtocolAction> list;
        if (!listeners.TryGetValue(cmdKey, out list))
        {
            list = new List<ProtocolAction>();
            listeners.Add(cmdKey, list);
        }
        if (!list.Contains(handler))
        {
            list.Add(handler);
        }
    }

    public static void Remove(int cmdKey, ProtocolAction handler)
    {
        List<ProtocolAction> list;
        if (listeners.TryGetValue(cmdKey, out list))
        {
            list.Remove(handler);
        }
    }

    /// <summary>
    /// Leaves the server on purpose: no disconnect event, and what has not been handled yet is
    /// dropped.
    /// </summary>
    public void LogOut()
    {
        connection.CloseNetConnection("LogOut");
        received.Clear();
        linked = false;
        dropped = false;
    }

    /// <summary>
    /// Cuts the link as if the server had dropped it.
    /// </summary>
    public void ShutDownSocketTest()
    {
        connection.CloseNetConnection("ShutDownSocketTest");
        if (linked)
        {
            Disconnected();
        }
    }

    void Update()
    {
        byte[] packet;
        while (received.TryDequeue(out packet))
        {
            Dispatch(packet);
        }
        if (!linked && connection.IsConnected())
        {
            linked = true;
            if (dropped)
            {
                dropped = false;
                Messenger.Broadcast(NetEvent.CommunicationRecover);
            }
        }
        else if (linked && connection.IsConnectFail())
        {
            Disconnected();
        }
    }

    private static void Disconnected()
    {
        linked = false;
        dropped = true;
        Messenger.Broadcast(NetEvent.CommunicationDisconnect);
    }

    private static void Dispatch(byte[] packet)
    {
        int id = 0;
        object data;
        try
        {
            data = Resolver.Decode(packet, out id);
        }
        catch (Exception e)
        {
            NetLog.Error("NetClient: packet ", id, " of ", packet.Length, " bytes can't be read: ", e.Message);
            return;
        }
        if (data == null)
        {
            NetLog.Error("NetClient: unknown packet ", id);
            return;
        }
        List<ProtocolAction> list;
        if (listeners.TryGetValue(id, out list))
        {
            foreach (ProtocolAction handler in list.ToArray())
            {
                try
                {
                    handler(data);
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                }
            }
        }
        Messenger.BroadcastProtocolAction(id.ToString(), data);
    }
}
