/*
 * Flush levels for zlib streams, from None (0) up to Finish (4).
 */
namespace BestHTTP.Decompression.Zlib
{
    public enum FlushType
    {
        None,
        Partial,
        Sync,
        Full,
        Finish
    }
}
