/// <summary>
/// Item table types (ItemData.type) a bag cell draws differently: accessories carry a strengthen
/// level (7), matrix stones a rune icon (13).
/// </summary>
public enum WindowItemKind
{
	ACCESSORIES = 7,
	STONE = 13,
}
