/*
 * Holds client-side state for the fortress and throne system. Initialize builds lookup
 * dictionaries of groups, chests, cities, dungeons and banners from config tables, plus a
 * CitySystemMap of city nodes. Server messages then write runtime state onto those prebuilt vos.
 * Progress is tracked through lastestGroup, lastestCity and CurrentDungeon, which SetData,
 * OpenGroup, CheckLastCity and CheckNextDungeon move forward as groups open and dungeons are
 * cleared. Initialize must run before any server update, because updates index the dictionaries by
 * server ids and the Dictionary indexer throws on unknown keys.
 */
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// 要塞王座系统vo
/// 要塞数据
/// </summary>
public class CitySystemVo : IDispose
{
    /// <summary>
    /// Keyed by GroupId and filled from city_group in InitData; SetData and OpenGroup set IsOpen on
    /// entries.
    /// </summary>
    private Dictionary<int, CitySystemGroupVo> cityGroupDictionary;
    /// <summary>
    /// Keyed by city Id; each city vo is linked to its group and mirrored as a node in map.
    /// </summary>
    private Dictionary<int, CitySystemItemVo> cityDictionary;
    /// <summary>
    /// Keyed by dungeon Id; dungeon ids are treated as consecutive, since CheckLastCity and
    /// CheckNextDungeon step by plus or minus one.
    /// </summary>
    private Dictionary<int, CitySystemDungeonVo> cityDungeonDictionary;
    private Dictionary<int, CitySystemChestVo> citychestDictionary;
    /// <summary>
    /// Preloaded from city_banner_color in InitData; GetBannerVo also adds missing entries on
    /// demand.
    /// </summary>
    private Dictionary<int, CitySystemBannerVo> dict_bannerVo;

    public bool IsInit;
    public List<object> RevenuesList = new List<object>();
    public List<int> RevenueBoxList = new List<int>();
    /// <summary>
    /// City and count of the most recent sweep, both replaced by each UpdateSweep.
    /// </summary>
    private int sweepCity=0;
    private short sweepTimes=0;
    /// <summary>
    /// Cached result of the NextGroup getter, recomputed when lastestGroup catches up with it.
    /// </summary>
    private CitySystemGroupVo nextGroup;
    private CitySystemItemVo lastestCity;// 最新要塞vo
    public CitySystemItemVo PassCity;
    /// <summary>
    /// Aggregate across all sweep rounds; each SetDataCitySweep call in UpdateSweep receives it.
    /// </summary>
    private CitySystemSweepVo totalSweepVo;
    /// <summary>
    /// Open group with the highest GroupId seen in SetData, or the group last opened by OpenGroup.
    /// </summary>
    private CitySystemGroupVo lastestGroup;
    public CitySystemDungeonVo CurrentDungeon;

    private CitySystemMap map;

    // 要塞争霸防守城市战略ID
    public int CurrentCityDefendStrategosId { get; set; }

    // 要塞争霸发起的挑战信息
    public C3036_GC_PUSH_CITY_ATTACK GC_PUSH_CITY_ATTACK { get; set; }

    public int CurrentCity { get; set; }
    public int CityWarCityId;

    public int LeftTotalPraiseCount;            // 剩余被膜拜次数

    public int SetIconCDTime;                  //剩余可以设置旗子小队头像时间

    /// <summary>
    /// Recreates every container and resets all progress pointers before InitData reloads config.
    /// totalSweepVo is created after InitData, and InitTotal is then called through the
    /// TotalSweepVo property, which reads that field, so the assignment must come first.
    /// </summary>
    public override void Initialize()
    {
        cityGroupDictionary = new Dictionary<int, CitySystemGroupVo>();
        cityDictionary = new Dictionary<int, CitySystemItemVo>();
        cityDungeonDictionary = new Dictionary<int, CitySystemDungeonVo>();
        citychestDictionary = new Dictionary<int, CitySystemChestVo>();
        dict_bannerVo = new Dictionary<int, CitySystemBannerVo>();

        this.map = new CitySystemMap();

        sweepCity = 0;
        sweepTimes = 0;

        sweepDictionary = new Dictionary<byte, CitySystemSweepVo>();
        lastestGroup = null;
        CurrentDungeon = null;
        nextGroup = null;
        lastestCity = null;
        PassCity = null;
        totalSweepVo = null;
        RevenueBoxList = new List<int>();

        InitData();
        totalSweepVo = new CitySystemSweepVo();
        TotalSweepVo.InitTotal();
    }

    public Dictionary<int, CitySystemGroupVo> CityGroupDictionary
    {
        get
        {
            return cityGroupDictionary;
        }
    }
    public Dictionary<int, CitySystemItemVo> CityDictionary
    {
        get
        {
            return cityDictionary;
        }
    }
    public Dictionary<int, CitySystemDungeonVo> CityDungeonDictionary
    {
        get
        {
            return cityDungeonDictionary;
        }
    }

    private Dictionary<byte, CitySystemSweepVo> sweepDictionary;

    public Dictionary<byte, CitySystemSweepVo> SweepDictionary
    {
        get
        {
            return sweepDictionary;
        }
    }
    public Dictionary<int, CitySystemChestVo> CityChsetDictionary
    {
        get
        {
            return citychestDictionary;
        }
    }

    public CitySystemItemVo LastestCity
    {
        get
        {
            return lastestCity;
        }
    }

    public CitySystemSweepVo TotalSweepVo
    {
        get
        {
            return totalSweepVo;
        }
    }

    public int SweepCity
    {

        get
        {
            return sweepCity;
        }
    }
    public short SweepTimes
    {

        get
        {
            return sweepTimes;
        }
    }


    /// <summary>
    /// Example: lastestGroup 3 with nextGroup null looks up group 4, or gives null if 4 is absent.
    /// While nextGroup is 4 and lastestGroup stays 3, the cached value is returned. Once
    /// lastestGroup reaches 4, the test 4 &gt;= 4 recomputes it to 5.
    /// </summary>
    public CitySystemGroupVo NextGroup
    {
        get
        {
            if (lastestGroup == null) return nextGroup;
            else if (nextGroup == null || lastestGroup.GroupId >= nextGroup.GroupId)
            {

                var nextId = lastestGroup.GroupId + 1;
                nextGroup = cityGroupDictionary.ContainsKey(nextId) ? cityGroupDictionary[nextId] : null;

            }
            return nextGroup;
        }
    }

    /// <summary>
    /// Banner id 0 maps to the entry for 1001, which must already be loaded. An unknown id is read
    /// from city_banner_color and cached under vo.Id, and the final lookup uses bannerId, so the
    /// row's id must equal the requested id.
    /// </summary>
    public CitySystemBannerVo GetBannerVo(int bannerId)
    {
        if (bannerId == 0)
        {
            return dict_bannerVo[1001];
        }

        if (!dict_bannerVo.ContainsKey(bannerId))
        {
            object data = DATA.GetItemInFileById("city_banner_color", bannerId);
            City_banner_colorData bannerData = (City_banner_colorData)data;
            CitySystemBannerVo vo = new CitySystemBannerVo(bannerData);
            dict_bannerVo.Add(vo.Id, vo);
        }

        return dict_bannerVo[bannerId];
    }

    public Dictionary<int, CitySystemBannerVo> GetDictBannerVos()
    {
        return dict_bannerVo;
    }

    // 初始化要塞数据
    private void InitData()
    {
        this.map = new CitySystemMap();
        // 初始化城市组数据
        var groupRows = DATA.GetItemsByFilename("city_group") as Dictionary<int, object>;
        var groupIter = groupRows.GetEnumerator();
        CityGroupDictionary.Clear();
        while (groupIter.MoveNext())
        {
            var vo = new CitySystemGroupVo();
            vo.SetData((City_groupData)groupIter.Current.Value);
            CityGroupDictionary.Add(vo.GroupId, vo);
        }

        //初始化各种奖励箱子数据
        var chestRows = DATA.GetItemsByFilename("city_chest") as Dictionary<int, object>;
        var chestIter = chestRows.GetEnumerator();
        CityChsetDictionary.Clear();
        while (chestIter.MoveNext())
        {
            var vo = new CitySystemChestVo();
            vo.SetData((City_chestData)chestIter.Current.Value);
            CityChsetDictionary.Add(vo.Id, vo);
        }

        // 初始化城市数据
        var cityRows = DATA.GetItemsByFilename("city") as Dictionary<int, object>;
        var cityIter = cityRows.GetEnumerator();
        CityDictionary.Clear();
        while (cityIter.MoveNext())
        {
            var vo = new CitySystemItemVo();
            vo.SetData((CityData)cityIter.Current.Value);
            // 相关赋值
            vo.BelongGroup = CityGroupDictionary[vo.BaseData.group];
            CityDictionary.Add(vo.Id, vo);

            // 地图数据
            CitySystemNode node = new CitySystemNode();
            node.ItemVo = vo;
            node.NodeId = vo.Id;
            map.Nodes.Add(node.NodeId, node);
        }

        map.Init();
        // 初始化要塞副本数据
        var dungeonRows = DATA.GetItemsByFilename("city_dungeon") as Dictionary<int, object>;
        var dungeonIter = dungeonRows.GetEnumerator();
        CityDungeonDictionary.Clear();
        while (dungeonIter.MoveNext())
        {
            var vo = new CitySystemDungeonVo();
            vo.SetData((City_dungeonData)dungeonIter.Current.Value);
            // The dungeon's city id must already be present in CityDictionary.
            vo.BelongCity = CityDictionary[vo.BaseData.city];
            CityDungeonDictionary.Add(vo.Id, vo);
        }

        // 初始化旗帜数据
        var bannerRows = DATA.GetItemsByFilename("city_banner_color") as Dictionary<int, object>;
        var bannerIter = bannerRows.GetEnumerator();
        dict_bannerVo.Clear();
        while (bannerIter.MoveNext())
        {
            City_banner_colorData pData = (City_banner_colorData)bannerIter.Current.Value;
            CitySystemBannerVo vo = new CitySystemBannerVo(pData);
            dict_bannerVo.Add(vo.Id, vo);
        }

    }
    // 有要塞详细数据返回
    public void SetData(C3036_GC_GET_CITY data)
    {
        CurrentCity = data.currentCity;
        LeftTotalPraiseCount = data.leftTotalPraiseCount;
        // 把当前要塞所属城市组设为显示
        this.lastestGroup = null;
        for (int i = 0; i < data.cityGroupList.Length; i++)
        {
            var id = data.cityGroupList[i];
            CitySystemGroupVo groupVo = CityGroupDictionary[id.group];
            groupVo.IsOpen = true;
            // 最新组
            if (lastestGroup == null || lastestGroup.GroupId < groupVo.GroupId)
            {
                lastestGroup = groupVo;
            }
        }
        //初始化城市信息
        {
            // Every city, dungeon and chest id sent by the server must already exist in the
            // config-built dictionaries.
            for (int i = 0; i < data.citysList.Length; i++)
            {
                var cityInfo = data.citysList[i];
                var cityGroupData = this.CityDictionary[cityInfo.id];
                cityGroupData.SetData(cityInfo);
            }
        }

        //初始化城市副本数据
        {
            for (int i = 0; i < data.cityDungeonList.Length; i++)
            {
                var cityDungeon = data.cityDungeonList[i];
                var cityGroupDungeon = this.CityDungeonDictionary[cityDungeon.id];
                cityGroupDungeon.SetData(cityDungeon);
            }
        }

        //初始化各个奖励箱子数据
        {
            for (int i = 0; i < data.cityChestList.Length; i++)
            {
                var cityChest = data.cityChestList[i];
                var vo = this.CityChsetDictionary[cityChest.id];
                vo.SetData(cityChest);
            }
        }


        // 最新挑战城市副本
        List<CitySystemDungeonVo> tempList = this.cityDungeonDictionary.Values.Where(i => !i.IsPass).ToList();
        if (tempList.Count > 0)
        {
            this.CurrentDungeon = tempList.OrderBy(i => i.Id).ToList()[0];
            CheckLastCity();
        }
        else
        {
            this.CurrentDungeon = this.cityDungeonDictionary.Values.Where(i => i.IsPass).OrderByDescending(i => i.Id).ToList()[0];
            lastestCity = CurrentDungeon.BelongCity;
        }
        IsInit = true;

        // Broadcast only after IsInit is set, so listeners see initialized state.
        Messenger.Broadcast(CitySystemModuleEvent.case_box_city_init.ToString());

        // Plays the background audio of the city that GlobalData.CitySystemVo lists as current.
        CityData cityData = (CityData)DATA.GetItemInFileById("city", GlobalData.CitySystemVo.CurrentCity);
        AudioPlayer.instance.PlayBackgroundMusic(cityData.city_background_audio.ToString());
    }

    // 集团玩家改变名字
    public void UpdateHoldCity(C2001_GC_PLAYER_UPDATE_NAME data)
    {
        var list = this.cityDictionary.Values.ToList();
        var len = list.Count;
        for (int i = 0; i < len; i++)
        {
            if (list[i].isHold)
            {
                if (list[i].CastellanId == data.playerId)
                {
                    list[i].CastellanName = data.name;
                    Messenger.Broadcast<CitySystemItemVo>(CitySystemModuleEvent.GC_CITY_UPDATE_INFO.ToString(), list[i]);
                }
            }
        }
    }

    // 检查上一要塞状态
    private void CheckLastCity()
    {
        List<CitySystemItemVo> cityList2 = this.CityDictionary.Values.Where(i => !i.IsOpen).OrderBy(i => i.Id).ToList();
        if (cityList2.Count == 0) return;
        this.lastestCity = cityList2[0];
        if (this.LastestCity.BelongGroup.IsOpen)
        {
            CitySystemDungeonVo dungeon = this.LastestCity.GetFirstDugeon();
            bool hasPreviousDungeon = this.cityDungeonDictionary.ContainsKey(dungeon.Id - 1);
            if (!hasPreviousDungeon || this.cityDungeonDictionary[dungeon.Id - 1].IsPass)
            {
                this.LastestCity.IsOpen = true;
            }
        }
    }

    /// <summary>
    /// 开启城堡组
    /// </summary>
    public CitySystemGroupVo OpenGroup(C3036_GC_EXPLORE data)
    {
        // Marks the group open and makes it latest whatever its id, then rechecks the next city,
        // which may have been waiting on this group.
        CityGroupDictionary[data.id].IsOpen = true;
        lastestGroup = CityGroupDictionary[data.id];
        CheckLastCity();
        return CityGroupDictionary[data.id];
    }
    /// <summary>
    /// 开启要塞信息
    /// </summary>
    public CitySystemItemVo UpdateCity(C3036_GC_UPDATE_CITY_INFO data)
    {
        // Writes the pushed info onto the existing city vo and returns that same vo for the caller
        // to refresh.
        CityDictionary[data.id].SetData(data);
        return CityDictionary[data.id];
    }
    /// <summary>
    /// 关卡是否通过
    /// </summary>
    /// <param name="id">Identifier.</param>
    public bool isPassCityDungeon(int id)
    {
        var vo = this.CityDungeonDictionary[id];
        return vo != null && vo.IsPass;
    }
    /// <summary>
    /// 根据关卡Di获取城市名称
    /// </summary>
    /// <param name="dungeonId">关卡id</param>
    public string getCityNameByDungeonId(int dungeonId)
    {
        object data = DATA.GetItemInFileById("city_dungeon", dungeonId);
        if (data == null)
        {
            return string.Empty;
        }
        City_dungeonData dd = (City_dungeonData)data;
        int cityId = dd.city;
        object cityData = DATA.GetItemInFileById("city", cityId);
        if (cityData == null)
        {
            return string.Empty;
        }
        CityData cd = (CityData)cityData;
        return cd.name;
    }

    // 副本更新
    public CitySystemDungeonVo UpdateDungeon(C3036_GC_UPDATE_CITY_DUN_STAR data)
    {
        var vo = this.CityDungeonDictionary[data.cityDungeon];
        vo.SetData(data);
        return vo;
    }

    /// <summary>
    /// Replaces all earlier sweep results: both the per-round dictionary and the total are cleared,
    /// then each round accumulates into TotalSweepVo. Rounds are keyed by Times, so a repeated
    /// Times value makes Add throw.
    /// </summary>
    public void UpdateSweep(C3036_GC_CITY_SWEEP data)
    {
        this.sweepCity = data.city;
        this.sweepTimes = data.times;
        SweepDictionary.Clear();
        TotalSweepVo.Clear();
        for (int i = 0; i < data.citySweepList.Length; i++)
        {
            listCitySweep list = data.citySweepList[i];
            CitySystemSweepVo sweepVo = new CitySystemSweepVo();
            sweepVo.SetDataCitySweep(list, TotalSweepVo);
            SweepDictionary.Add(sweepVo.Times, sweepVo);
        }
    }

    // 查看下一关信息
    public void CheckNextDungeon(int dugeonId)
    {
        var lastDungeon = this.cityDungeonDictionary[dugeonId];
        int nexId = dugeonId + 1;
        if (!cityDungeonDictionary.ContainsKey(nexId)) return;
        this.CurrentDungeon = this.cityDungeonDictionary[nexId];
        if (CurrentDungeon.BaseData.city != lastDungeon.BaseData.city)
        {
            if (CurrentDungeon.BelongCity.BelongGroup.IsOpen)
            {
                CurrentDungeon.BelongCity.IsOpen = true;
            }
        }
    }

    /// <summary>
    /// Counts the cities whose castellan is the local player.
    /// </summary>
    public int GetOwnCity()
    {
        int countValue = 0;
        int length = cityDictionary.Count;
        List<CitySystemItemVo> cityList = cityDictionary.Values.ToList();
        for (int i = 0; i < length; i++)
        {
            if (cityList[i].CastellanId == GlobalData.PlayerVo.playerId)
            {
                countValue += 1;
            }
        }
        return countValue;
    }

    /// <summary>
    /// Replaces the list with the city ids from the server, stored as boxed ints.
    /// </summary>
    public void InitRevenues(C3036_GC_GET_REVENUES data)
    {
        this.RevenuesList.Clear();
        for (int i = 0; i < data.cityIdList.Length; i++)
        {
            this.RevenuesList.Add(data.cityIdList[i].cityId);
        }
    }

    /// <summary>
    /// Adds the pushed city id unless it is already listed, so each city appears at most once.
    /// </summary>
    public void AddRevenues(C3036_GC_PUSH_ADD_REVENUE data)
    {
        if (this.RevenuesList.Count == 0 || !this.RevenuesList.Contains(data.cityId))
        {
            this.RevenuesList.Add(data.cityId);
        }
    }
    /// <summary>
    /// Resets only the init flag and revenue list; the dictionaries keep their contents until the
    /// next Initialize.
    /// </summary>
    public override void Dispose(bool gc = false)
    {
        IsInit = false;
        RevenuesList.Clear();
    }
}
