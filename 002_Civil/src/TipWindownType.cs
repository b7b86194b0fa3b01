/// <summary>
/// Which button group TipMessageAlert shows.
/// </summary>
public enum TipWindownType
{
    NON,
    SINGLE_BUTTON,
    TWO_BUTTON,
}
