/// <summary>
/// The text colours Util.GetStringColor wraps a string in.
/// </summary>
public enum ColorType
{
    White,
    Black,
    LightBlue,
    Red,
    Green,
    Blue,
    Yellow,
    Orange,
    Brown,
    Khaki,
    Normal,
    Scarce,
    History,
    Tale,
    Gray,
    ThinYellow,
    Unique,
    OrangeYellow,
}
