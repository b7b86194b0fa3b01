/// <summary>
/// Item table types (ItemData.type) the bag screens tell apart: equipment (6), ordnance with a
/// commander level limit from item_equip (7) and matrix stones (13).
/// </summary>
public enum ITEM_TYPE
{
	装备 = 6,
	军械 = 7,
	石头 = 13,
}
