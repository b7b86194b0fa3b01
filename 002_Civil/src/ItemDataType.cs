/// <summary>
/// Item table type (ItemData.type) of the matrix stones.
/// </summary>
public enum ItemDataType
{
	Matrix_Stone = 13,
}
