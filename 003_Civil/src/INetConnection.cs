/*
 * Abstract network connection that subclasses implement for connecting, sending, closing and
 * status checks, calling onMessageEvent to pass received bytes to OnMessage.
 */
using System;

public abstract class INetConnection
{
    protected void onMessageEvent(byte[] data)
    {
        // Without a null check, a connection with no handler attached would throw on every
        // received message.
        if (OnMessage != null)
            OnMessage(data);
    }
    public abstract void CloseNetConnection(string whoClose);

    public abstract void ConnectServer(string host, int port);

    public abstract void SendData(byte[] byteBuf);

    public Action<byte[]> OnMessage;

    public abstract bool IsConnecting();

    public abstract bool IsConnectFail();

    public abstract string GetTryConnectTime();
}
