/// <summary>
/// What a dungeon collection entry opens (the fuben table's funtionId), read with its EFuBenType:
/// the dungeons and events for FuBenAtivity, the shops for FuBenStore.
/// </summary>
public enum FuBenFunctionID
{
    Cruciata = 1,
    Voyage = 2,
    Mining = 3,
    Ziggurat = 4,
    Barracks = 5,
    Obelisk = 6,
    CruciataShadow = 7,
    Stove = 101,
    VipShop = 102,
}
