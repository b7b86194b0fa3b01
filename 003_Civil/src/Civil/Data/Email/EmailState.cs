/*
 * Mail states: Unread is 0, MarkRead 1 and HasGot 2.
 */
namespace Civil.Data.Email
{
    public enum EmailState
    {
        Unread = 0,
        MarkRead = 1,
        HasGot = 2
    }
}
