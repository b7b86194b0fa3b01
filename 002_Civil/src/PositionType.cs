/// <summary>
/// Where a main-screen button sits (FunctionOpenItem.Location).
/// </summary>
public enum PositionType : byte
{
    Top,
    Bottom,
    Left,
    Right,
}
