/*
 * Callback signature taking a WebSocket, a 16-bit close code and a message.
 */
using System;

using BestHTTP.WebSocket.Frames;

namespace BestHTTP.WebSocket
{
    public delegate void OnWebSocketClosedDelegate(WebSocket webSocket, UInt16 code, string message);
}
