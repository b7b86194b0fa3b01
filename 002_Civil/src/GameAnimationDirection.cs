/// <summary>
/// The eight directions a map character faces. The left-facing ones are the negatives of their
/// right-facing mirrors, so one animation serves both (GameAnimationControl.PlayAnimation).
/// </summary>
public enum GameAnimationDirection
{
    UP = 1,
    RIGHTUP = 2,
    RIGHT = 3,
    RIGHTDOWN = 4,
    DOWN = 5,
    LEFTUP = -2,
    LEFT = -3,
    LEFTDOWN = -4,
}
