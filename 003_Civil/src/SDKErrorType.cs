/// <summary>
/// Integer error categories: one for asset download, one for application exceptions.
/// </summary>
public class SDKErrorType
{

    public const int DowandAssets = 1;
    public const int ApplicationException = 10000;
}
