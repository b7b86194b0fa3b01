/// <summary>
/// Item quality (ItemData.quality): 1 is white, the lowest frame colour.
/// </summary>
public enum ItemQualityType
{
	White = 1,
}
