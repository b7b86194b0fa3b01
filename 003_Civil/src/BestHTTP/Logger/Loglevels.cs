/*
 * Log severity levels ordered by number, from All (0) to None (5).
 */
namespace BestHTTP.Logger
{
    public enum Loglevels
    {
        All,
        Information,
        Warning,
        Error,
        Exception,
        None
    }
}
