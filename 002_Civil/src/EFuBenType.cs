/// <summary>
/// The kind of a dungeon collection entry (the fuben table's type): a dungeon or event to fight in,
/// or a shop.
/// </summary>
public enum EFuBenType
{
    FuBenAtivity = 1,
    FuBenStore = 2,
}
