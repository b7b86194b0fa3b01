/*
 * Chooses whether a zlib stream compresses or decompresses; Compress is 0, the default.
 */
namespace BestHTTP.Decompression.Zlib
{
    public enum CompressionMode
    {
        Compress,
        Decompress
    }
}
