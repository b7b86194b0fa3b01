/// <summary>
/// Purchase kinds Gold, Ration, BigSail and WarGodDungeon, numbered 0 to 3.
/// </summary>
public enum VipBuyType
{
    Gold,
    Ration,
    BigSail,
    WarGodDungeon,
}
