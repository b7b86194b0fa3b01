/// <summary>
/// CLICK_OBJECT is 0. GuideType also has a MOVE_CAMERA, with value 6 there.
/// </summary>
public enum GuideActionType
{
        CLICK_OBJECT = 0,
        DRAG_OBJECT,
        MOVE_CAMERA,
        // Values the callers use that the type lacked
        NONE,
        MAP_CLICK,
}
