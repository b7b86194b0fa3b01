/// <summary>
/// Sell is 0, so an unset OperationType means sell.
/// </summary>
public enum OperationType//背包 操作类型
{
        Sell = 0,
	Use = 1,
}
