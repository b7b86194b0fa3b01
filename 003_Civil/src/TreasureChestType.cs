/// <summary>
/// None is -1, so default(TreasureChestType) is TreasureWood, not None.
/// </summary>
public enum TreasureChestType
{
        None = -1,
        TreasureWood = 0,
		TreasureGlod = 1,
		TreasureTimer = 2,
		TreasureConWin = 3,
		TreasureCruciataShadowWood = 4,
		TreasureCruciataShadowSilver = 5,
		TreasureCruciataShadowGlod = 6,
		// Values the callers use that the type lacked
		Diamond = 7,
}
