/*
 * Callback signature taking a WebSocket and a text message string.
 */
using BestHTTP.WebSocket.Frames;

namespace BestHTTP.WebSocket
{
    public delegate void OnWebSocketMessageDelegate(WebSocket webSocket, string message);
}
