using System.Collections.Generic;
using System.Linq;

/// <summary>
/// 城市探索数据: the explore attempts left and bought today, what each city's explore can give
/// (city_award), the explore dialogues (city_dialogue), and the runs of the latest many-times
/// explore.
/// </summary>
public class CityDiscoveryDataManager : IDispose
{
    public int exploreCount;
    public int BuyTimes;
    // The city of the latest many-times explore.
    public int SweepsTan;
    // Its runs by number, from 1.
    public Dictionary<int, DiscoverySweepVo> SweepDictionary = new Dictionary<int, DiscoverySweepVo>();
    // All its runs' rewards summed by item.
    public DiscoverySweepVo TotalSweepVo = new DiscoverySweepVo();

    private Dictionary<int, CityDiscoveryAwardVo> awards = new Dictionary<int, CityDiscoveryAwardVo>();
    private List<City_dialogueData> dialogues = new List<City_dialogueData>();

    public override void Initialize()
    {
        exploreCount = 0;
        BuyTimes = 0;
        SweepsTan = 0;
        SweepDictionary.Clear();
        TotalSweepVo.Clear();

        awards.Clear();
        var awardRows = DATA.GetItemsByFilename("city_award") as Dictionary<int, object>;
        foreach (object row in awardRows.Values)
        {
            City_awardData data = (City_awardData)row;
            CityDiscoveryAwardVo vo;
            if (!awards.TryGetValue(data.cityid, out vo))
            {
                vo = new CityDiscoveryAwardVo();
                awards.Add(data.cityid, vo);
            }
            vo.ParseXML(data);
        }

        dialogues.Clear();
        var dialogueRows = DATA.GetItemsByFilename("city_dialogue") as Dictionary<int, object>;
        foreach (object row in dialogueRows.Values)
        {
            dialogues.Add((City_dialogueData)row);
        }
    }

    /// <summary>
    /// What exploring the city can give, or null for a city the table does not name.
    /// </summary>
    public CityDiscoveryAwardVo GetAwardByCityId(int cityId)
    {
        CityDiscoveryAwardVo vo;
        return awards.TryGetValue(cityId, out vo) ? vo : null;
    }

    /// <summary>
    /// The lines of one dialogue, in order, picked at random among the dialogues of the type's
    /// library (0: an item found, 1: a chest before and after opening); empty if there are none.
    /// </summary>
    public List<CityDiscoveryDialogueVo> GetDialogueByDialogueType(int type)
    {
        List<int> ids = dialogues.Where(d => d.libid == type).Select(d => d.dialogueid).Distinct().ToList();
        if (ids.Count == 0)
        {
            return new List<CityDiscoveryDialogueVo>();
        }
        int dialogueId = ids[UnityEngine.Random.Range(0, ids.Count)];
        return dialogues.Where(d => d.libid == type && d.dialogueid == dialogueId).OrderBy(d => d.index)
            .Select(d => new CityDiscoveryDialogueVo(d)).ToList();
    }

    public void SetExploreInfo(C3036_GC_GET_EXPLORE_INFO data)
    {
        exploreCount = data.exploreCount;
        BuyTimes = data.buyCount;
    }

    public void SetExploreCity(C3036_GC_EXPLORE_CITY data)
    {
        exploreCount = data.exploreCount;
    }

    public void SetManyExploreCity(C3036_GC_MANY_EXPLORE_CITY data)
    {
        exploreCount = data.exploreCount;
        SweepsTan = data.cityId;
        SweepDictionary.Clear();
        TotalSweepVo.Clear();
        for (int i = 0; i < data.exploreList.Length; i++)
        {
            DiscoverySweepVo vo = new DiscoverySweepVo();
            vo.SetData(i + 1, data.exploreList[i], TotalSweepVo);
            SweepDictionary.Add(i + 1, vo);
        }
    }

    public override void Dispose(bool gc = false)
    {
        exploreCount = 0;
        BuyTimes = 0;
        SweepsTan = 0;
        SweepDictionary.Clear();
        TotalSweepVo.Clear();
    }
}
