/// <summary>
/// 探索物品vo: one reward of a city explore: the item's model id, how many, and its quality.
/// </summary>
public class SweepsGoodItemVo
{
    public int GoodModelId;
    public int GoodNum;
    public int GoodQuality;

    public SweepsGoodItemVo(int goodModelId, int goodNum)
    {
        GoodModelId = goodModelId;
        GoodNum = goodNum;
        ItemData item = DATA.GetItemInFileById("item", goodModelId) as ItemData;
        GoodQuality = item != null ? item.quality : 0;
    }
}
