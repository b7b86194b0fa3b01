/// <summary>
/// Build targets the code can tell apart, one per platform.
/// </summary>
public enum BuildPlatform
{
    WebPlayer,
    Standalones,
    IOS,
    Android,
    WP8
}
