/*
 * A bag entry that pairs a seed type with the count held.
 */
namespace Civil.Data.House
{
    public class HouseSeedVO
    {
        public int type;
        public int num;
    }
}
