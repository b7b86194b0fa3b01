/*
 * Callback signature taking a WebSocket and a byte array of binary data.
 */
using BestHTTP.WebSocket.Frames;

namespace BestHTTP.WebSocket
{
    public delegate void OnWebSocketBinaryDelegate(WebSocket webSocket, byte[] data);
}
