/*
 * Lifecycle states of a Socket.IO transport, from Connecting (0) to Paused (4).
 */
namespace BestHTTP.SocketIO.Transports
{
    public enum TransportStates
    {
        Connecting,
        Opening,
        Open,
        Closed,
        Paused
    }
}
