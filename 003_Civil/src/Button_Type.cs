/// <summary>
/// Button kinds: plain, plain with sound, tab and close.
/// </summary>
public enum Button_Type
{
    Normal,
    Normal_Sound,
    Tab,
    Close
}
