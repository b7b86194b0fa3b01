/*
 * Contract for a WebSocket frame that exposes its frame type and returns its bytes from Get.
 */
using System;

namespace BestHTTP.WebSocket.Frames
{
    public interface IWebSocketFrameWriter
    {
        WebSocketFrameTypes Type { get; }

        byte[] Get();
    }
}
