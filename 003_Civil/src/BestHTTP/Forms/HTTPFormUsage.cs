/*
 * Form encoding choices for a request: automatic, URL-encoded, multipart or Unity.
 */
namespace BestHTTP.Forms
{
    public enum HTTPFormUsage
    {
        Automatic,
        UrlEncoded,
        Multipart,
        Unity
    }
}
