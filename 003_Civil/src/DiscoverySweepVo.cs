using System.Collections.Generic;

/// <summary>
/// 探索扫荡vo: the rewards of one run of a many-times explore (index is the run's number, from 1):
/// its currencies apart and its other items in GoodList; or, for the total, every run's rewards
/// summed by item.
/// </summary>
public class DiscoverySweepVo
{
    public int index;
    public int exp;
    public int gold;
    public int diamond;
    public int gangCoin;
    public int meritoriousCoin;
    public int strategosExp;
    public List<SweepsGoodItemVo> GoodList = new List<SweepsGoodItemVo>();
    public Dictionary<int, SweepsGoodItemVo> TotalGoodItemVos = new Dictionary<int, SweepsGoodItemVo>();

    public void Clear()
    {
        index = 0;
        exp = gold = diamond = gangCoin = meritoriousCoin = strategosExp = 0;
        GoodList.Clear();
        TotalGoodItemVos.Clear();
    }

    /// <summary>
    /// Takes run index's rewards and adds them to total.
    /// </summary>
    public void SetData(int index, ExploreList data, DiscoverySweepVo total)
    {
        this.index = index;
        for (int i = 0; i < data.rewardList.Length; i++)
        {
            RewardList reward = data.rewardList[i];
            int modelId = SweepGoodItemVo.ModelIdOf(reward);
            switch (modelId)
            {
                case 900106: exp += reward.count; break;
                case 900102: gold += reward.count; break;
                case 900101: diamond += reward.count; break;
                case 900107: gangCoin += reward.count; break;
                case 900103: meritoriousCoin += reward.count; break;
                case 900108: strategosExp += reward.count; break;
                default: GoodList.Add(new SweepsGoodItemVo(modelId, reward.count)); break;
            }
            if (total == null) continue;
            SweepsGoodItemVo have;
            if (total.TotalGoodItemVos.TryGetValue(modelId, out have))
            {
                have.GoodNum += reward.count;
            }
            else
            {
                total.TotalGoodItemVos.Add(modelId, new SweepsGoodItemVo(modelId, reward.count));
            }
        }
    }
}
