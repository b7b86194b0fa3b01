/*
 * Contract for objects called on each heartbeat update with a TimeSpan difference.
 */
using System;

namespace BestHTTP.Extensions
{
    public interface IHeartbeat
    {
        void OnHeartbeatUpdate(TimeSpan dif);
    }
}
