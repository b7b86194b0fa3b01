/// <summary>
/// 扫荡物品vo: one reward of a city sweep: the item's model id, how many, and its quality.
/// </summary>
public class SweepGoodItemVo
{
    public int GoodModelId;
    public int GoodNum;
    public int GoodQuality;

    public SweepGoodItemVo(int goodModelId, int goodNum)
    {
        GoodModelId = goodModelId;
        GoodNum = goodNum;
        ItemData item = DATA.GetItemInFileById("item", goodModelId) as ItemData;
        GoodQuality = item != null ? item.quality : 0;
    }

    public SweepGoodItemVo(RewardList reward) : this(ModelIdOf(reward), reward.count)
    {
    }

    /// <summary>
    /// The item a reward stands for: currencies (types 2, 3, 4, 6, 7, 8) are shown as their
    /// currency items, other rewards carry their own id.
    /// </summary>
    public static int ModelIdOf(RewardList reward)
    {
        switch (reward.type)
        {
            case 2: return 900102;
            case 3: return 900101;
            case 4: return 900106;
            case 6: return 900107;
            case 7: return 900103;
            case 8: return 900104;
            default: return reward.id;
        }
    }
}
