/*
 * Bonus categories: NONE is the zero default, followed by LORD, SKILL, GOLD and GEM.
 */
namespace Civil.Const
{
    public enum BonusType
    {
        NONE,
        LORD,
        SKILL,
        GOLD,
        GEM
    }
}
