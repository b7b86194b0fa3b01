/// <summary>
/// One draw-history entry: the item and how many were won.
/// </summary>
public class DialInfo
{
    /// <summary>
    /// 物品id
    /// </summary>
    public int itemId { get; set; }
    /// <summary>
    /// 数量
    /// </summary>
    public short num { get; set; }
}
