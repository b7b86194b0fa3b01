using System;

namespace BestHTTP.SocketIO.Events
{
    /// <summary>
    /// Delegate for event callbacks.
    /// </summary>
    public delegate void SocketIOCallback(Socket socket, Packet packet, params object[] args);

    /// <summary>
    /// Delegate for event callbacks with return type.
    /// </summary>
    public delegate void SocketIOAckCallback(Socket socket, Packet packet, params object[] args);
}
