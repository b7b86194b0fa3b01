/*
 * A bag entry that pairs a fruit type with the count held.
 */
namespace Civil.Data.House
{
    public class HouseFruitVO
    {
        public int type;
        public int num;
    }
}
