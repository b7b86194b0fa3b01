/// <summary>
/// One wheel cell; isTurn is 1 once drawn.
/// </summary>
public class DialItem
{
    /// <summary>
    /// 是否抽取
    /// </summary>
    public byte isTurn { get; set; }

    /// <summary>
    /// 物品id
    /// </summary>
    public int dialModelId { get; set; }
}
