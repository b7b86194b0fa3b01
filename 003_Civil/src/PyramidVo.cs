/// <summary>
/// Live server state: a finished pyramid's model and state, and a chest's model, index and state.
/// </summary>
public class PyramidVO
{
    public int modelId { get; set; }
    public byte state { get; set; }
}

public class BoxItem
{
    public int modelId { get; set; }
    public int index { get; set; }
    public byte state { get; set; }
}
