/// <summary>
/// Guide step kinds numbered 0 to 6, with TALK as the default.
/// </summary>
public enum GuideType
{
        TALK = 0,
        PICTURE,
        GUIDE,
        OPEN,
        FIGHT,
        AWARD,
        MOVE_CAMERA,
}
