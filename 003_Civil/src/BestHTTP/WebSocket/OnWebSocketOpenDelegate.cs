/*
 * Callback signature taking only the WebSocket instance that opened.
 */
using BestHTTP.WebSocket.Frames;

namespace BestHTTP.WebSocket
{
    public delegate void OnWebSocketOpenDelegate(WebSocket webSocket);
}
