/// <summary>
/// The status codes of the server's replies that the models test for.
/// </summary>
public class ErrorCode
{
    public const short kSuccess = 0;
}
