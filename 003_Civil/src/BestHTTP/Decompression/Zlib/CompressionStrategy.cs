/*
 * Deflate strategy choices: Default is 0, Filtered 1 and HuffmanOnly 2.
 */
namespace BestHTTP.Decompression.Zlib
{
    public enum CompressionStrategy
    {
        Default,
        Filtered,
        HuffmanOnly
    }
}
