using System.Collections.Generic;

/// <summary>
/// 扫荡vo: the rewards of one run of a city sweep (Times is the run's number), or, for the total,
/// every run's rewards summed by item.
/// </summary>
public class CitySystemSweepVo
{
    public byte Times;
    public List<SweepGoodItemVo> GoodList = new List<SweepGoodItemVo>();
    public Dictionary<int, SweepGoodItemVo> TotalGoodItemVos = new Dictionary<int, SweepGoodItemVo>();

    public void InitTotal()
    {
        Times = 0;
        GoodList.Clear();
        TotalGoodItemVos.Clear();
    }

    public void Clear()
    {
        InitTotal();
    }

    /// <summary>
    /// Takes one run's rewards and adds them to total.
    /// </summary>
    public void SetDataCitySweep(listCitySweep data, CitySystemSweepVo total)
    {
        Times = data.times;
        GoodList.Clear();
        TotalGoodItemVos.Clear();
        for (int i = 0; i < data.rewardList.Length; i++)
        {
            SweepGoodItemVo good = new SweepGoodItemVo(data.rewardList[i]);
            GoodList.Add(good);
            Add(TotalGoodItemVos, good);
            if (total != null) Add(total.TotalGoodItemVos, good);
        }
    }

    private static void Add(Dictionary<int, SweepGoodItemVo> sum, SweepGoodItemVo good)
    {
        SweepGoodItemVo have;
        if (sum.TryGetValue(good.GoodModelId, out have))
        {
            have.GoodNum += good.GoodNum;
        }
        else
        {
            sum.Add(good.GoodModelId, new SweepGoodItemVo(good.GoodModelId, good.GoodNum));
        }
    }
}
