/*
 * Wraps the array of house store items.
 */
namespace Civil.Data.House
{
    public class HouseStoreVO
    {
        public HouseStoreItemVO[] storeItems;
    }
}
