/*
 * A flattened store good: its id, price in gold or fruit, VIP limit, and display data for the item
 * it yields.
 */
namespace Civil.Data.House
{
    public class HouseStoreItemVO
    {
        //商品信息
        public int goodId;
        public int consumeid;
        public int consumeNum;
        public int needFruitId;
        public int limitVip;

        //可获得内容
        public int couldGetID;
        public int couldGetIconId;
        public int couldGetAtlasType;
        public string couldGetNum;
        public int couldGetQuality;
        public string couldGetName;
    }
}
