/*
 * Byte-sized bit flags that choose which statistics to query; All sets every bit (0xFF).
 */
using System;

namespace BestHTTP.Statistics
{
    [Flags]
    public enum StatisticsQueryFlags : byte
    {
        Connections = 0x1,
        Cache = 0x2,
        Cookies = 0x4,

        All = 0xFF
    }
}
