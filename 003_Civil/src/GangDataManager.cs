/*
 * Keeps the local player's gang state from server packets: hall summary, log lines, member data
 * held in GangMyVo, and three mercenary collections. Initialize loads the gang_level and gang_task
 * config tables and the gang war map, and each loader skips work already done. Packet handlers
 * either rebuild a collection wholesale or patch one entry. The own and all-gang mercenaries are
 * each kept as a list for display plus a dictionary for lookup, and the two are changed together.
 * Worship costs and per-level upgrade deltas are computed from config on first request and cached,
 * and Dispose resets per-gang state but keeps config.
 */
using Civil.Data.Card;
using System;
using System.Collections.Generic;
using UnityEngine;
using Net.Package;
public class GangDataManager : IDispose
{
    /// <summary>
    /// SetGangLogList drops the oldest line only when Count exceeds this value, so after an append
    /// the list can hold 21 lines.
    /// </summary>
    public int gangLogCount = 20;
    /// <summary>
    /// 帮派Id
    /// </summary>
    public long gangId;
    public int gangCoin;
    /// <summary>
    /// 帮派LOG列表
    /// </summary>
    public Dictionary<int, string> GangLogDic = new Dictionary<int, string>();
    
    /// <summary>
    /// Accessors return this live object, and Dispose swaps in a fresh one, so callers holding the
    /// old reference keep stale data.
    /// </summary>
    private GangMyVo myGangVo = new GangMyVo();
    private List<GangLogVo> GangLogList = new List<GangLogVo>();

    /// <summary>
    /// Keyed by the mercenary's Index and kept in step with gangMyMercenaryList by every method
    /// that touches either.
    /// </summary>
    private Dictionary<int, CardVO> GangMyMercenaryDictionary = new Dictionary<int, CardVO>();
    private List<CardVO> gangMyMercenaryList = new List<CardVO>();
    public int GangMercenaryCoin{ get; set;}
    public int GangRentGangCoin{ get; set;}

    /// <summary>
    /// Keyed by mercenary Id and mirrors gangAllMercenaryList; gangMercenaryList below has no
    /// lookup dictionary.
    /// </summary>
    private Dictionary<int, CardVO> GangAllMercenanryDictionary = new Dictionary<int, CardVO>();
    private List<CardVO>gangAllMercenaryList = new List<CardVO>();
    private List<CardVO> gangMercenaryList = new List<CardVO>();

    /// <summary>
    /// Config caches filled once by Initialize; Dispose does not clear them.
    /// </summary>
    private Dictionary<int, Gang_levelData> levelupData = new Dictionary<int, Gang_levelData>();
    private Dictionary<int, Gang_taskData> taskData = new Dictionary<int, Gang_taskData>();

    private GangWarMapInfo.MapInfo mapInfo;

    public bool EnterBattle;

    public GangWarSyncInfo gangWarInfo = new GangWarSyncInfo();

    /// <summary>
    /// Built on the first GetLevelupVo call from levelupData and then reused.
    /// </summary>
    private List<GangLevelupVO> levelUpList;

    private GangWorshipVO worshipVo;

    public GangWarMapInfo.MapInfo MapInfo
    {
        get
        {
            return mapInfo;
        }
    }
    public Dictionary<int, Gang_taskData> TaskData
    {
        get
        {
            return taskData;
        }
    }

    public bool isGoToGangWar;
    public int GameResult;
    public int CurrentSelectPoint;
    public bool isHisRank;
    public int IsLeaveTime;

    /// <summary>
    /// Each parse step returns early when its data is already present, so calling Initialize again
    /// does not reload the tables.
    /// </summary>
    public override void Initialize()
    {
        parseLevelupData();
        parseTaskData();
        parseGangWarMapInfo();
    }
    /// <summary>
    /// Det the gang identifier.
    /// 根据ID判断 这个是不是自己的帮派
    /// </summary>
    /// <returns>The gang identifier.</returns>
    /// <param name="id">Identifier.</param>
    public bool IsMyGang(long id)
    {
        // Ids of zero or below never match, so while the player has no gang (gangId 0) an id of 0
        // is not reported as their own.
        if (id <= 0)
        {
            return false;
        }

        if (id == gangId)
        {
            return true;
        }
        return false;
    }
    public bool HasGang()
    {
        // Membership is inferred purely from a positive gangId.
        if (gangId <= 0)
        {
            return false;
        }
        return true;
    }

    public List<GangLogVo> GetGangLog()
    {
        return GangLogList;
    }

    public List<CardVO> GetGangMyMercenaryList()
    {
        return gangMyMercenaryList;
    }
    public List<CardVO> GetGangAllMercenanryList()
    {
        return gangAllMercenaryList;
    }

    public Dictionary<int, CardVO> GetGangMyMercenaryDictionary 
    {
        get { return GangMyMercenaryDictionary; }
    }
    public Dictionary<int, CardVO> GetGangAllMercenanryVo 
    {
        get { return GangAllMercenanryDictionary; }
    }

    public List<CardVO> GetGangMercenaryList()
    {
        return gangMercenaryList;
    }

    /// <summary>
    /// 设置帮派厅的数据
    /// </summary>
    /// <param name="value"></param>
    public void SetGangHallInfo(C2035_GC_GET_GANG_HALL value)
    {
        gangId = value.gangId;
        myGangVo.IconId = value.iconId;
        myGangVo.Name = value.gangName;
        myGangVo.Level = value.gangLevel;
        myGangVo.ChairmanName = value.leaderName;
        myGangVo.CurrentNum = value.gangNum;
        myGangVo.MaxNum = value.gangMaxNum;
        myGangVo.TotalContribute = value.cont;

        listLog[] gangLogArr = value.logList;
        // The log is rebuilt from the packet; a null logList leaves it empty.
        GangLogList.Clear();
        if (gangLogArr != null)
        {
            for (int i = 0; i < gangLogArr.Length; i++)
            {
                listLog logItem = gangLogArr[i];
                GangLogVo logVo = new GangLogVo();
                logVo.recordTime = logItem.recordTime;
                // The Dictionary indexer throws KeyNotFoundException for an unknown templateId, so
                // GangLogDic on the global GlobalData.GangDataMng instance must be filled first.
                // The template text then gets its parameters substituted by TextParseKey.
                string tempText = GlobalData.GangDataMng.GangLogDic[logItem.templateId];
                tempText = GameTextResolve.TextParseKey(tempText, logItem.textParamsMap);
                logVo.logContent = tempText;

                GangLogList.Add(logVo);
            }
        }

        // The broadcast fires only after the summary and the full log have been updated, so
        // listeners see consistent data.
        Messenger.Broadcast(GangEvent.UPDATE_GANG_HALL_ALL.ToString());
    }
    /// <summary>
    /// 添加帮派大厅日志
    /// </summary>
    /// <param name="value"></param>
    public void SetGangLogList(C2035_GC_GANG_LOG_LINE value)
    {
        GangLogVo logVo = new GangLogVo();
        logVo.recordTime = value.recordTime;
        string tempText = GlobalData.GangDataMng.GangLogDic[value.templateId];
        tempText = GameTextResolve.TextParseKey(tempText, value.textParamsMap);
        logVo.logContent = tempText;
        // Example: with 21 lines, index 0 (the oldest) is removed and the new line is appended,
        // leaving 21.
        if (GangLogList.Count > gangLogCount)
        {
            GangLogList.Remove(GangLogList[0]);
        }
        GangLogList.Add(logVo);
        Messenger.Broadcast(GangEvent.UPDATE_GANG_HALL_LOG.ToString());

    }
    /// <summary>
    /// 设置我的佣兵数据
    /// </summary>
    /// <param name="value"></param>
    public void SetGongMyMercenaryList(C2035_GC_GANG_GET_MERCENARY value)
    {
        // A null mercenary list just empties both collections.
        if (value.mercenaryList == null)
        {
            GangMyMercenaryDictionary.Clear();
            gangMyMercenaryList.Clear();
            return;
        }
        GangMyMercenaryDictionary.Clear();
        gangMyMercenaryList.Clear();
        for (int i = 0; i < value.mercenaryList.Length; i++)
        {
            listMyMercenary listMyMercenary = value.mercenaryList[i];
            CardVO mercenaryVo = new CardVO();
            mercenaryVo.Index = listMyMercenary.index;
            mercenaryVo.CardModelId = listMyMercenary.cardId;
            mercenaryVo.CardQuality = (byte)listMyMercenary.quality;
            mercenaryVo.CardGrade = listMyMercenary.grade;
            mercenaryVo.CardStar = (Int16)listMyMercenary.star;
            mercenaryVo.HoldTime = listMyMercenary.holdTime;
            mercenaryVo.RentGangCoin = listMyMercenary.rentGangCoin;
            mercenaryVo.FixedData = Civil.Data.Skill.SkillDataManager.GetCardSkill(listMyMercenary.cardId);
            gangMyMercenaryList.Add(mercenaryVo);
            // Dictionary.Add throws ArgumentException on a repeated Index. The list has already
            // received that item, so it would end up one entry longer than the dictionary.
            GangMyMercenaryDictionary.Add(mercenaryVo.Index, mercenaryVo);
        }
    }


    /// <summary>
    /// 设置佣兵信息
    /// </summary>
    public void SetGongHoldMercenary(C2035_GC_GANG_HOLD_MERCENARY value)
    {
        int index = value.index;
        // An index already held is ignored. New entries get no RentGangCoin, unlike those built in
        // SetGongMyMercenaryList.
        if (!GangMyMercenaryDictionary.ContainsKey(index))
        {
            CardVO mercenaryVo = new CardVO();
            mercenaryVo.Index = value.index;
            mercenaryVo.CardModelId = value.cardId;
            mercenaryVo.CardQuality = (byte)value.quality;
            mercenaryVo.CardGrade = value.grade;
            mercenaryVo.CardStar = (Int16)value.star;
            mercenaryVo.HoldTime = value.holdTime;
            mercenaryVo.FixedData = Civil.Data.Skill.SkillDataManager.GetCardSkill(value.cardId);
            gangMyMercenaryList.Add(mercenaryVo);
            GangMyMercenaryDictionary.Add(mercenaryVo.Index, mercenaryVo);
        }
    }

    /// <summary>
    /// 收回雇佣的佣兵
    /// </summary>
    /// <param name="value"></param>
    public void SetGongBackMercenary(C2035_GC_GANG_BACK_MERCENARY value)
    {
        int index = value.index;
        // An unknown index returns before the coin totals are updated, so those keep their old
        // values.
        if (!GangMyMercenaryDictionary.ContainsKey(index))
        {
            return;
        }
        GangMercenaryCoin = value.holdGangCoin;
        GangRentGangCoin = value.rentGangCoin;

        CardVO mercenaryVo = GangMyMercenaryDictionary[index];
        // The entry is removed from both the dictionary and the list so they stay in step.
        GangMyMercenaryDictionary.Remove(index);
        gangMyMercenaryList.Remove(mercenaryVo);
    }

    /// <summary>
    /// 设置所有可雇佣的佣兵数据
    /// </summary>
    /// <param name="value"></param>
    public void SetGongGetAllMercenaryList(C2035_GC_GANG_GET_ALL_MERCENARY value)
    {
        if (value.mercenaryList == null)
        {
            GangAllMercenanryDictionary.Clear();
            gangAllMercenaryList.Clear();
            return;
        }
        GangAllMercenanryDictionary.Clear();
        gangAllMercenaryList.Clear();

        // The gang coin total is only refreshed when the packet carries a mercenary list.
        myGangVo.GangCoin = value.gangCoin;
        for (int i = 0; i < value.mercenaryList.Length; i++)
        {
            listGangMercenary listGangMercenary = value.mercenaryList[i];
            CardVO mercenaryVo = new CardVO();
            mercenaryVo.Id = listGangMercenary.id;
            mercenaryVo.PlayerName = listGangMercenary.playerName;
            mercenaryVo.CardModelId = listGangMercenary.cardId;
            mercenaryVo.CardQuality = (byte)listGangMercenary.quality;
            mercenaryVo.CardGrade = listGangMercenary.grade;
            mercenaryVo.CardStar = (Int16)listGangMercenary.star;
            mercenaryVo.IsRent = listGangMercenary.isRent;
            mercenaryVo.FixedData = Civil.Data.Skill.SkillDataManager.GetCardSkill(listGangMercenary.cardId);
            gangAllMercenaryList.Add(mercenaryVo);
            GangAllMercenanryDictionary.Add(mercenaryVo.Id, mercenaryVo);
        }
    }

    /// <summary>
    /// 切磋已雇佣某侠客
    /// </summary>
    public void SetGangRentMercenary(C2035_GC_GANG_RENT_MERCENARY value)
    {
        int id = value.id;
        if (!GangAllMercenanryDictionary.ContainsKey(id))
        {
            return;
        }
        CardVO mercenaryVo = GangAllMercenanryDictionary[id];
        // Marks the cached entry with IsRent = 1; gangAllMercenaryList holds the same object, so
        // the list reflects it too. Unknown ids are ignored.
        mercenaryVo.IsRent = 1;
    }


    public void SetGangMercenary(C2035_GC_GET_GANG_MERCENARY value)
    {
        // Fills only a display list; entries here cannot be looked up by id.
        if (value.mercenaryList == null)
        {
            gangMercenaryList.Clear();
            return;
        }
        gangMercenaryList.Clear();

        for (int i = 0; i < value.mercenaryList.Length; i++)
        {
            listGangMercenary listGangMercenary = value.mercenaryList[i];
            CardVO mercenaryVo = new CardVO();
            mercenaryVo.Id = listGangMercenary.id;
            mercenaryVo.CardModelId = listGangMercenary.cardId;
            mercenaryVo.CardQuality = (byte)listGangMercenary.quality;
            mercenaryVo.CardGrade = listGangMercenary.grade;
            mercenaryVo.CardStar = (byte)listGangMercenary.star;
            mercenaryVo.PlayerName = listGangMercenary.playerName;
            mercenaryVo.IsRent = listGangMercenary.isRent;
            mercenaryVo.FixedData = Civil.Data.Skill.SkillDataManager.GetCardSkill(listGangMercenary.cardId);
            gangMercenaryList.Add(mercenaryVo);
        }
    }


    /// <summary>
    /// 设置我的帮派信息
    /// </summary>
    /// <param name="value"></param>
    public void SetMyGangVo(C2035_GC_GET_GANG value)
    {
        myGangVo.SetMyGangVo(value);
        // gangId is written on the global GlobalData.GangDataMng instance, not on this object, so
        // the two only agree when this is that instance.
        GlobalData.GangDataMng.gangId = value.gangId;
    }

    /// <summary>
    /// 设置当前帮派职位信息
    /// </summary>
    /// <param name="value"></param>
    public void SetGangJob(C2035_GC_PUSH_JOB value)
    {
        // Passes the local player's id from GlobalData.PlayerVo along with the packet.
        myGangVo.SetGangJob(value,GlobalData.PlayerVo.playerId);
    }
    /// <summary>
    /// 删除成员
    /// </summary>
    /// <param name="value"></param>
    public void DelGangMember(C2035_GC_PUSH_KICK value)
    {
        myGangVo.DelGangMember(value);
    }
    /// <summary>
    /// 添加新成员
    /// </summary>
    /// <param name="value"></param>
    public void AddGangMember(C2035_GC_PUSH_NEW_MEMBER value)
    {
        myGangVo.AddGangMember(value);
    }
    /// <summary>
    /// 更新帮派信息
    /// </summary>
    /// <param name="value"></param>
    public void UpdateSetInfo(C2035_GC_PUSH_GANG_INFO value)
    {
        myGangVo.IconId = value.iconId;
        myGangVo.Notice = value.gangNotice;
    }
    /// <summary>
    /// 成员下线
    /// </summary>
    /// <param name="value"></param>
    public void UpdateMemberOnline(C2035_GC_PUSH_ONLINE value)
    {
        myGangVo.UpdateMemberOnline(value);
    }

    public void UpdateMemberInfo(C2035_GC_PUSH_MEMBER_NAME value)
    {
        myGangVo.UpdateMemberInfo(value);
    }

    public GangMyVo GetGangInfo()
    {
        return myGangVo;
    }


    public List<GangMemberVo> GetMembers()
    {
        return myGangVo.Members;
    }

    /// <summary>
    /// Static mapping from a gang list packet entry; any nonzero requestState sets IsRequest to
    /// true.
    /// </summary>
    public static GangVo parseGangVo(listGang gangObj)
    {
        return new GangVo()
        {
            Id = gangObj.gangId,
            IconId = gangObj.iconId,
            Name = gangObj.gangName,
            Level = gangObj.gangLevel,
            ChairmanLevel = gangObj.leaderLevel,
            ChairmanName = gangObj.leaderName,
            CurrentNum = gangObj.gangNum,
            MaxNum = gangObj.gangMaxNum,
            IsRequest = gangObj.requestState != 0 ? true : false,
        };
    }

    private void parseLevelupData()
    {
        // Returns early once loaded; entries are keyed by their own id, so a duplicate id in the
        // table keeps the last row.
        if (levelupData.Count > 0)
        {
            return;
        }
        Dictionary<int, object> levelupObject = (Dictionary<int, object>)(DATA.GetItemsByFilename("gang_level"));
        foreach (KeyValuePair<int, object> kv in levelupObject)
        {
            Gang_levelData data = (Gang_levelData)kv.Value;
            levelupData[data.id] = data;
        }
    }

    private void parseTaskData()
    {
        if (taskData.Count > 0)
        {
            return;
        }
        // Same load-once pattern as parseLevelupData, applied to the gang_task table.
        Dictionary<int, object> taskObject = (Dictionary<int, object>)(DATA.GetItemsByFilename("gang_task"));
        foreach (KeyValuePair<int, object> kv in taskObject)
        {
            Gang_taskData data = (Gang_taskData)kv.Value;
            taskData[data.id] = data;
        }
    }

    private void parseGangWarMapInfo()
    {
        // The map info is parsed once and then reused.
        if (mapInfo == null)
        {
            mapInfo = GangWarMapInfo.ParseMapInfo();
        }
    }
    

    public void LevelUp(C2035_GC_GANG_LEVEL_UP obj)
    {
        // A level-up packet changes only contribution and level; member and capacity fields stay
        // as they were.
        myGangVo.TotalContribute = obj.cont;
        myGangVo.Level = obj.gangLevel;
    }

    


    public void SetMembers(C2035_GC_GET_MEMBERS membersInfo)
    {
        myGangVo.SetMembers(membersInfo);
    }

    public void WorshipSuccess(C2035_GC_GANG_WORSHIP data)
    {
        myGangVo.WorshipSuccess(data);
    }

    public void SetDissmissTime(long time)
    {
        myGangVo.DismissTime = time;
    }

    public void CancalDismissTime()
    {
        // 0 is the value that marks no pending dismissal.
        myGangVo.DismissTime = 0;
    }

    public GangWorshipVO GetWorshipVO()
    {
        // Built once from the gang_worship table and cached. Later config changes are not picked
        // up, and Dispose does not clear it.
        if (worshipVo == null)
        {
            worshipVo = new GangWorshipVO();

            Dictionary<int, object> dict = (Dictionary<int, object>)(DATA.GetItemsByFilename("gang_worship"));
            var itor = dict.GetEnumerator();
            while (itor.MoveNext())
            {
                Gang_worshipData data = (Gang_worshipData)itor.Current.Value;
                var outputVO = GlobalData.OutputDataMng.GetNewOutPut(data.outputId.ToString());
                // The reward amount is the first entry of the output's NewOwnLists. int.Parse
                // throws if Number is not an integer.
                var reward =  outputVO.NewOwnLists[0];
                // Row ids 1, 2 and 3 fill the free, gold-cost and diamond-cost fields
                // respectively; rows with other ids are read but ignored.
                if (data.id == 1)
                {
                    worshipVo.FreeCouldGet = int.Parse(reward.Number);
                }
                else if (data.id == 2)
                {
                    ConsumeStruct consumeData = GlobalData.ConsumeDataMng.GetConsumeById(data.consumeId);
                    worshipVo.NeedGoldNum = consumeData.consume_gold;
                    worshipVo.GoldCouldGet = int.Parse(reward.Number); 
                }
                else if (data.id == 3)
                {
                    ConsumeStruct consumeData = GlobalData.ConsumeDataMng.GetConsumeById(data.consumeId);
                    int tid = consumeData.consume_items[0];
                    ConsumeItemStruct cItem = GlobalData.ConsumeDataMng.GetConsumeItemById(tid);
                    worshipVo.NeedDiamondNum = consumeData.consume_diamond;
                    worshipVo.DiamondCouldGet = int.Parse(reward.Number);
                }
            }
        }

        return worshipVo;
    }

    private int GetGoodCount(int level)
    {
        int count = 0;
        // Reloads the gang_shop table on every call and counts the rows whose gang_level equals
        // the given level.
        Dictionary<int, object> shopDict = (Dictionary<int, object>)(DATA.GetItemsByFilename("gang_shop"));
        var itor = shopDict.GetEnumerator();
        while(itor.MoveNext())
        {
            Gang_shopData itemData = (Gang_shopData)itor.Current.Value;
            if (itemData.gang_level == level)
            {
                count++;
            }
        }
        return count;
    }

    public GangLevelupVO GetLevelupVo()
    {
        // Example: with levels 1 to 5, the list holds four deltas (1→2 through 4→5). A gang at
        // level 3 uses index 2 (3→4), while level 5 gives index 4, which is out of range, so null
        // is returned.
        int currentLevel = myGangVo.Level - 1;

        if (levelUpList == null)
        {
            levelUpList = new List<GangLevelupVO>();
            // Requires level keys to run contiguously from 1 to Count; a gap makes the indexer
            // throw KeyNotFoundException.
            for (int i = 1; i < levelupData.Count; i++)
            {
                GangLevelupVO temp = new GangLevelupVO();
                int lv = i + 1;

                Gang_levelData currentLevelData = levelupData[i];
                Gang_levelData nextLevelData = levelupData[lv];


                temp.NumDelta = nextLevelData.count - currentLevelData.count;
                temp.MissionDelta = nextLevelData.taskCount - currentLevelData.taskCount;
                // Goods delta is the number of shop items whose gang_level equals the next level.
                temp.GoodsDelta = GetGoodCount(i + 1);

                levelUpList.Add(temp);
            }
        }
        if (currentLevel >= 0 && currentLevel < levelUpList.Count)
        {
            return levelUpList[currentLevel];
        }

        return null;
    }

    public bool IsMaxLevel(int level)
    {
        // A level counts as max when there is no config row for level + 1, e.g. level 5 is max if
        // key 6 is absent.
        int key = level + 1;
        if (levelupData.ContainsKey(key))
        {
            return false;
        }
        return true;
    }

    public Gang_levelData GetLevelData(int level)
    {
        if(levelupData.ContainsKey(level))
        {
            return levelupData[level];
        }
        // A missing level yields an empty Gang_levelData rather than null, so callers can read
        // fields without a null check.
        return new Gang_levelData();
    }

    public override void Dispose(bool gc = false)
    {
        // The guild object is replaced, and gangId and the log are reset here.
        myGangVo = new GangMyVo();
        gangId = 0;
        GangLogList.Clear();
        
        // All mercenary caches are emptied as well; config tables, map info and the cached worship
        // and level-up views are kept.
        GangMyMercenaryDictionary.Clear();
        gangMyMercenaryList.Clear();
        GangAllMercenanryDictionary.Clear();
        gangAllMercenaryList.Clear();
        gangMercenaryList.Clear();

    }

    /// <summary>
    /// 整理类型
    /// </summary>
    /// <param name="playerCityList"></param>
    public void SetConquarType(List<int> typeList, listPlayerCity[] playerCityList)
    {
        // A null or empty city array returns before typeList is cleared, so the caller's previous
        // contents remain.
        if (playerCityList == null)
        {
            return;
        }
        if (playerCityList.Length == 0)
        {
            return;
        }
        typeList.Clear();
        CityData itemData = new CityData();
        for (int i = 0; i < playerCityList.Length; i++)
        {
            // Each city's type is looked up in the city table by cityId. Duplicates are kept, and
            // the final Sort orders them ascending.
            itemData = ((CityData)DATA.GetItemInFileById("city", playerCityList[i].cityId));
            typeList.Add(itemData.type);
        }

        typeList.Sort();
    }
}
