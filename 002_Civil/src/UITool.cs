using UnityEngine;

/// <summary>
/// What the battle's touch input is aimed at, and the scaling between the 1280x720 design screen
/// and the real one.
/// </summary>
public class UITool
{
    public enum UiCameraState
    {
        Default,
        UiCamera,
        SKILL,
        CARD,
        BOSS,
        PLOT,
        TOWER,
    }

    public static UiCameraState CAMERA_STATE = UiCameraState.Default;

    public const float DefaultScreenX = 1280f;
    public const float DefaultScreenY = 720f;

    public static float ScreenScaleX
    {
        get { return Screen.width / DefaultScreenX; }
    }

    public static float ScreenScaleY
    {
        get { return Screen.height / DefaultScreenY; }
    }

    /// <summary>
    /// A design-screen position in the real screen's pixels.
    /// </summary>
    public static Vector3 AjustPos(Vector2 designPos)
    {
        return new Vector3(designPos.x * ScreenScaleX, designPos.y * ScreenScaleY, 0f);
    }

    /// <summary>
    /// A design-screen position in the UI's units, whose height stays 720 while its width follows
    /// the real screen's shape.
    /// </summary>
    public static Vector2 AdaptiveScreenPos(Vector2 designPos)
    {
        float uiWidth = DefaultScreenY * Screen.width / Screen.height;
        return new Vector2(designPos.x * uiWidth / DefaultScreenX, designPos.y);
    }
}
