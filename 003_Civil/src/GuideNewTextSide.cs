/// <summary>
/// Side for guide text: NONE is 0 and the default, LEFT is 1 and RIGHT is 2.
/// </summary>
public enum GuideNewTextSide
{
        NONE = 0,
        LEFT,
        RIGHT,    
}
