/// <summary>
/// What Util.CalItemState tells of an equipment slot's item: 1 it can be composed (or the bag holds
/// it), 2 the bag holds it (CardPreMaterial's state for an item in the bag).
/// </summary>
public enum EquipState
{
    Compose = 1,
    Succinct = 2,
}
