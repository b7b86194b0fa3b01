/*
 * Loads the channel-dungeon tables (dungeon rows, buy-price tiers, VIP buy counts, map locations)
 * into memory and answers lookups on them. BigSailVO keeps per-city progress, seeded from the
 * manager's dungeon rows and updated from server lists. Initialize must run before any getter is
 * used. BigSailVO.SetCityInfo reads GlobalData.BigSailDataManager.channelDatas, so that manager
 * must be initialized first. Positions resolve in two steps: city id to locId, then locId to
 * Vector3.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using Civil.Data.BigSail;

public class BigSailDataManager : IDispose
{
    private Dictionary<int, Channel_dunData> _channelDatas = new Dictionary<int, Channel_dunData>();
    public Dictionary<int, Channel_dunData> channelDatas
    {
        get { return _channelDatas; }
    }

    private static Logger _logger = null;
    public static Logger logger
    {
        get
        {
            if (_logger == null) _logger = LoggerFactory.Instance.GetLogger(typeof(BigSailDataManager));
            return _logger;
        }
    }

    private Dictionary<int, Channel_buy_times_priceData> buyDatas = new Dictionary<int, Channel_buy_times_priceData>();
    private Dictionary<int, Vector3> locList = new Dictionary<int, Vector3>();
    public Dictionary<int, Vector3> castleLocs
    {
        get { return locList; }
    }
    private bool isInit = false;
    public override void Initialize()
    {
        if (isInit)
            return;
        // The flag is set before loading, so if a table fails partway a later call will not retry.
        isInit = true;
        var dictionary = (Dictionary<int, System.Object>)DATA.GetItemsByFilename("channel_dun");
        foreach (Channel_dunData _channelData in dictionary.Values)
        {
            // Dictionary.Add throws if two rows share an id.
            _channelDatas.Add(_channelData.id, _channelData);
        }

        var buyTimesDictionary = (Dictionary<int, System.Object>)DATA.GetItemsByFilename("channel_buy_times_price");
        foreach (Channel_buy_times_priceData _buyData in buyTimesDictionary.Values)
        {
            buyDatas.Add(_buyData.id, _buyData);
        }

        var buyTimesDictionaryVIP = (Dictionary<int, System.Object>)DATA.GetItemsByFilename("channel_vip_buy_times");
        foreach (Channel_vip_buy_timesData _buyData in buyTimesDictionaryVIP.Values)
        {
            // Only the counts are kept, in the order the table's dictionary yields them.
            // LessVipLevel and BuyTime treat a position in this list as the VIP level.
            buyTime.Add(_buyData.times);
        }

        var locDict = (Dictionary<int, System.Object>)DATA.GetItemsByFilename("bigsail_loc");
        // Vector3 is a struct, so each Add stores a copy and reusing v is safe.
        Vector3 v = Vector3.zero;
        // One try covers the whole loop. The first bad entry, such as one with fewer than three
        // numbers, stops loading the rest; earlier entries stay and the error is only logged at
        // debug level. "1.5,0,2.5" becomes (1.5, 0, 2.5).
        try
        {
            foreach (Bigsail_locData _loc in locDict.Values)
            {
                string[] loc = _loc.loc.Split(',');
                v.x = float.Parse(loc[0], CultureInfo.InvariantCulture);
                v.y = float.Parse(loc[1], CultureInfo.InvariantCulture);
                v.z = float.Parse(loc[2], CultureInfo.InvariantCulture);
                locList.Add(_loc.id, v);
            }
        }
        catch (Exception ex)
        {
            logger.Debug("location wrong in big sail map, error:" + ex.Message);
        }
    }

    public Channel_dunData GetData(int id)
    {
        // An unknown id throws KeyNotFoundException.
        return _channelDatas[id];
    }

    public Channel_buy_times_priceData GetBuyData(int times)
    {
        // This returns the first tier whose key is at least times, in enumeration order. With keys
        // 1, 5 and 10 in that order, times 3 gives tier 5 and times 11 throws.
        foreach (var item in buyDatas)
        {
            if (times <= item.Key)
            {
                return item.Value;
            }
        }
        throw new Exception("count is invalid in channel_buy_times_price file");
    }

    public bool isCountExit(int count)
    {
        // This is true exactly when GetBuyData would find a tier for the same count.
        foreach (var item in buyDatas)
        {
            if (item.Key >= count)
                return true;
        }
        return false;
    }

    public Vector3 GetMapLoc(int locId)
    {
        return locList[locId];
    }

    public Vector3 GetMapLocByCityId(int cityId)
    {
        // Either of the two lookups can throw on a missing id.
        return locList[_channelDatas[cityId].locId];
    }

    private List<int> buyTime = new List<int>();
    public int LessVipLevel()
    {
        // This gives the lowest VIP level that has a nonzero buy count. For example, [0, 0, 2]
        // gives 2, and -1 means no level has one.
        for (int i = 0; i < buyTime.Count; i++)
        {
            if (buyTime[i] != 0)
            {
                return i;
            }
        }
        return -1;
    }

    public int BuyTime(int vipLevel)
    {
        // A level outside the list gives 0 buys instead of throwing.
        if (vipLevel >= 0 && vipLevel < buyTime.Count)
        {
            return buyTime[vipLevel];
        }
        return 0;
    }

    public Vector3 GetEnterLoc(int loc)
    {
        var playerLoc = new Vector3();
        // Only 1 and 2 are read from the common values, under the same id. Any other value gives
        // the zero vector.
        if (loc == 1)
        {
            string playerLoc1 = GlobalData.CommonValue.GetValue(1);
            string[] player1 = playerLoc1.Split(',');
            playerLoc.x = float.Parse(player1[0], CultureInfo.InvariantCulture);
            playerLoc.y = float.Parse(player1[1], CultureInfo.InvariantCulture);
            playerLoc.z = float.Parse(player1[2], CultureInfo.InvariantCulture);
        }
        else if (loc == 2)
        {
            string playerLoc1 = GlobalData.CommonValue.GetValue(2);
            string[] player1 = playerLoc1.Split(',');
            playerLoc.x = float.Parse(player1[0], CultureInfo.InvariantCulture);
            playerLoc.y = float.Parse(player1[1], CultureInfo.InvariantCulture);
            playerLoc.z = float.Parse(player1[2], CultureInfo.InvariantCulture);
        }
        return playerLoc;
    }

    /// <summary>
    /// Nothing is released and isInit stays true, so Initialize will not reload.
    /// </summary>
    public override void Dispose(bool gc = false)
    {
    }
}

namespace Civil.Data.BigSail
{
    public class BigSailCityVO
    {
        public int id;
        public byte state;
        public int score;
        public Vector3 loc;
        public int locId;
        public int portraitId;

        public BigSailCityVO(int id)
        {
            this.id = id;
            // In this class state 0 is the start, OpenCity sets 1, and isPass treats 2 or more as
            // passed.
            this.state = 0;
        }
    }

    public class BigSailFightResult
    {
        public int state;
        public int score;
        public int cityId;
    }

    public class BigSailVO : IDispose
    {
        /// <summary>
        /// The keys are dungeon ids from the channel_dun table.
        /// </summary>
        private Dictionary<int, BigSailCityVO> cityList = new Dictionary<int, BigSailCityVO>();
        public int selectFortId = 0;
        public bool GotCountInfo = false;
        public bool GotFightResult = false;
        public int lastFightId = 0;
        public BigSailFightResult fightResult = new BigSailFightResult();

        public int leftCount
        {
            set;
            get;
        }

        public int maxCount
        {
            set;
            get;
        }

        public int curBuyCount
        {
            set;
            get;
        }

        public int MaxConquer
        {
            set;
            get;
        }

        public int LastSweepCityId = -1;
        public bool firstShowTip = true;

        public bool enterFight = false;

        public override void Initialize()
        {
        }

        void SetChannel(listChannelDun channel)
        {
            // Server entries for ids not seeded from the table are ignored.
            if (cityList.ContainsKey(channel.dunModelId))
            {
                BigSailCityVO city = cityList[channel.dunModelId];
                city.state = channel.dunState;
                city.score = channel.integral;
            }
        }

        public void SetCityInfo(object[] listChannel)
        {
            // Seeding happens only while the list is empty, so after Dispose clears it the next
            // call seeds it again.
            if (cityList.Count == 0)
            {
                var cityDic = GlobalData.BigSailDataManager.channelDatas;
                foreach (var item in cityDic)
                {
                    BigSailCityVO city = new BigSailCityVO(item.Key);
                    city.locId = item.Value.locId;
                    city.portraitId = item.Value.generalId;
                    cityList.Add(item.Key, city);
                }
            }
            if (listChannel != null && listChannel.Length > 0)
            {
                for (int i = 0; i < listChannel.Length; i++)
                {
                    // This is a direct cast, so an element of another type throws
                    // InvalidCastException.
                    listChannelDun listChannelDun = (listChannelDun) listChannel[i];
                    SetChannel(listChannelDun);
                }
            }
        }

        public void OpenCity(int id)
        {
            if (cityList.ContainsKey(id))
            {
                BigSailCityVO city = cityList[id];
                city.state = 1;
            }
        }

        public bool isPass(int id)
        {
            BigSailCityVO city = CityInfo(id);
            if (city == null)
            {
                return false;
            }
            else
            {
                return city.state >= 2;
            }
        }

        public string getDungeonName(int id)
        {
            // This reads the table directly instead of cityList, so it works before SetCityInfo
            // has run.
            var item = DATA.GetItemInFileById("channel_dun", id);
            if (item == null)
            {
                return string.Empty;
            }

            var _channelDun = (Channel_dunData)item;
            return _channelDun.name;
        }

        public void AddScore(int id, int score)
        {
            if (cityList.ContainsKey(id))
            {
                BigSailCityVO city = cityList[id];
                city.score += score;
            }
        }

        public BigSailCityVO CityInfo(int id)
        {
            if (cityList.ContainsKey(id))
            {
                return cityList[id];
            }
            return null;
        }

        public Dictionary<int, BigSailCityVO> GetLocCityDic()
        {
            // Cities are re-keyed by location id. Add throws if two cities share a locId.
            Dictionary<int, BigSailCityVO> dic = new Dictionary<int, BigSailCityVO>();
            foreach (var item in cityList)
            {
                dic.Add(item.Value.locId, item.Value);
            }
            return dic;
        }

        public void BuySuccess()
        {
            curBuyCount++;

            // Only curBuyCount changes here, because both counts are increased by zero.
            int addtimes =0;
            maxCount += addtimes;
            leftCount += addtimes;
        }

        public override void Dispose(bool gc = false)
        {
            // Clearing the list makes the next SetCityInfo call seed the cities again from the
            // table.
            cityList.Clear();
        }
    }
}
