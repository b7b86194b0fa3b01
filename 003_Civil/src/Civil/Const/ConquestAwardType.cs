/*
 * Conquest award categories numbered 0 to 5, from GOLD through ITEM.
 */
namespace Civil.Const
{
    public enum ConquestAwardType
    {
        GOLD,
        GEM,
        SKILL,
        DEBRIS,
        CARDSOUL,
        ITEM
    }
}
