/// <summary>
/// Values are 0 to 10 by position, and NoDiamond is the default.
/// </summary>
public enum ResourceTipEvent
{
		NoDiamond,
		NoGold,
		NoPower,
		// Keys the callers send and listen for under these names
		DiamondStoreEvent,
		DIAMOND,
		GOLD,
		GoldStoreEvent,
		NO_POWER,
		Close,
		ON_SHOW_RESOURCE_TIP,
		OPEN_RESOURCETIP,
}
