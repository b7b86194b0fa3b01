/// <summary>
/// Window event source kinds: wetWindow is 0 and the default, wetScene is 1.
/// </summary>
public enum WindowEventType
{
    wetWindow,
    wetScene,
}
