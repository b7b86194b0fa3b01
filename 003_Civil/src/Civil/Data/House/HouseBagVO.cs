/*
 * Holds a player's house bag as arrays of seed and fruit entries.
 */
namespace Civil.Data.House
{
    public class HouseBagVO
    {
        public HouseSeedVO[] seeds;
        public HouseFruitVO[] fruits;
    }
}
