/// <summary>
/// What can be done with an equipment a card lacks: Util.CalItemState gives 1 when it can be
/// made from what the bag holds, a material slot 2 when the bag holds it.
/// </summary>
public enum EquipState
{
    Compose = 1,
    Succinct = 2,
}
