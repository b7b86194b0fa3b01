/*
 * Internal protocol kinds: HTTP (0, the default) and WebSocket (1).
 */
namespace BestHTTP
{
    internal enum SupportedProtocols
    {
        HTTP,
        WebSocket
    }
}
