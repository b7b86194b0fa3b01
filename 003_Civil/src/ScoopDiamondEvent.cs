/// <summary>
/// Values are 0 to 4 in declaration order.
/// </summary>
public enum ScoopDiamondEvent
{
	sd_BATTLE_DIGDIAMOND_SYSTEM,
	sd_GC_BATTLE_DIGDIAMOND,//挖掘
	sd_GC_BATTLE_DIGDIAMOND_FIGHT_FINSH,//副本完成
	// Keys the callers send and listen for under these names
	ShowResult,
	UpdateInfo,
}
