/*
 * Callback signature taking a WebSocket and a WebSocketFrameReader for an incomplete frame.
 */
using BestHTTP.WebSocket.Frames;

namespace BestHTTP.WebSocket
{
    public delegate void OnWebSocketIncompleteFrameDelegate(WebSocket webSocket, WebSocketFrameReader frame);
}
