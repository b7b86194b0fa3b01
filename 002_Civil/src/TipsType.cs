/// <summary>
/// The kind of a tooltip message: T_NORMAL plays the tip sound and sizes the frame to the text.
/// </summary>
[CustomLuaClass]
public enum TipsType
{
    None,
    T_NORMAL,
}
