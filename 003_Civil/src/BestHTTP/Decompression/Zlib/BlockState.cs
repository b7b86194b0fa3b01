/*
 * Four internal block states, numbered 0 to 3 in the order NeedMore, BlockDone, FinishStarted,
 * FinishDone.
 */
namespace BestHTTP.Decompression.Zlib
{
    internal enum BlockState
    {
        NeedMore,
        BlockDone,
        FinishStarted,
        FinishDone
    }
}
