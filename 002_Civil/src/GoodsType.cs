/// <summary>
/// Item table type (ItemData.type) of the matrix stones.
/// </summary>
public enum GoodsType
{
	MATRIX_STONE = 13,
}
