/// <summary>
/// Touch states numbered 0 to 3, with tsNormal as the default.
/// </summary>
public enum TouchStatus
{
        tsNormal = 0,
        tsUp,
        tsDown,
        tsPress,
}
