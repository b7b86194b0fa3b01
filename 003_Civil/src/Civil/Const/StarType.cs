/*
 * Star tiers: Null is 0, then d_green through d_orange are 1 to 4.
 */
namespace Civil.Const
{
    public enum StarType
    {
        Null,
        d_green,
        d_blue,
        d_purple,
        d_orange
    }
}
