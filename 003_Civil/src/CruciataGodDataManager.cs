/*
 * Builds the client model of the war-god feature from one server snapshot. GetWarGodData stores
 * the snapshot and then rebuilds dungeons and cards. SetFuBenData creates every dungeon from the
 * "war_god_dungeon" table and overlays the server entries. SetCardData creates one card per
 * "war_god_card" row, attaching that card's dungeons and counting them. SortCardList refills
 * AllCardData with isLock cards first. Dungeons must be rebuilt before cards, because cards read
 * allFuBenData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Civil.Data.Skill;

public class CruciataGodDataManager : IDispose
{
    private int hasLockCount=0;
    public int selectCardId=0;
    public int inBattleId=0;
    private List<CruciataGodFuBenVO> allFuBenData;
    private List<CruciataGodCardVO> allCardData;
    /// <summary>
    /// Starts as an empty message and is replaced by each snapshot. After Dispose it is null until
    /// the next snapshot.
    /// </summary>
    private C2068_GC_GET_WAR_TOP_INFO baseData = new C2068_GC_GET_WAR_TOP_INFO();
    public C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK nextOpenDungeon;
    public bool isOpenCurView=false;
    public CruciataGodFuBenVO lastOnBattleData=null;
    public C2068_GC_GET_WAR_TOP_INFO BaseData
    {
        get { return this.baseData; }
    }
    public int HasLockCount
    {
        get{ return hasLockCount;}
    }
    public List<CruciataGodCardVO> AllCardData
    {
        get { return allCardData; }
    }
    /// <summary>
    /// Must run before GetWarGodData, which clears and fills these lists.
    /// </summary>
    public override void Initialize()
    {
        allFuBenData = new List<CruciataGodFuBenVO>();
        allCardData = new List<CruciataGodCardVO>();
        lastOnBattleData = new CruciataGodFuBenVO();
    }

    /// <summary>
    /// Clears allCardData but not allFuBenData. lastOnBattleData becomes null rather than the empty
    /// instance Initialize creates.
    /// </summary>
    public override void Dispose(bool gc = false)
    {
        baseData = null;
        hasLockCount=0;
        selectCardId = 0;
        inBattleId= 0;
        allCardData.Clear();
        nextOpenDungeon = null;
        isOpenCurView = false;
        lastOnBattleData = null;
    }
    /// <summary>
    /// 接收数据
    /// </summary>
    public void GetWarGodData(C2068_GC_GET_WAR_TOP_INFO data)
    {
        baseData = data;
        this.SetFuBenData(data.warGodDungeonList);
        this.SetCardData(data.warGodCardList);
    }

    /// <summary>
    /// 处理副本数据
    /// </summary>
    /// <param name="allData"></param>
    private void SetFuBenData(listWarGodDungeon[] allData)
    {
        // Cleared so that a repeated snapshot does not duplicate dungeons.
        allFuBenData.Clear(); //先把列表清空
        Dictionary<int, object> excelAllFuBenData = (Dictionary<int, object>)DATA.GetItemsByFilename("war_god_dungeon");
        foreach (KeyValuePair<int, object> k in excelAllFuBenData)
        {
            War_god_dungeonData vo = k.Value as War_god_dungeonData;
            CruciataGodFuBenVO fubenData = new CruciataGodFuBenVO();
            fubenData.SetExcelFuBenData(vo);    //设置excel的数据
            allFuBenData.Add(fubenData);    //总副本数据
        }
        // The first server entry with a matching dungeonId wins. Server dungeons missing from the
        // table are ignored, and table dungeons with no server entry keep isLock false.
        for (int i = 0; i < allFuBenData.Count; i++)
        {
            for (int j = 0; j < allData.Length; j++)
            {
                if (allFuBenData[i].dungeonId == allData[j].dungeonId)
                {
                    //已经有的副本
                    allFuBenData[i].SetGCFuBenData(allData[j]);
                    break;
                }
            }
        }
    }

    /// <summary>
    /// 获取当前部队所有数据
    /// </summary>
    /// <param name="curTroopId"></param>
    private List<CruciataGodFuBenVO> GetCurAllData(int curTroopId)
    {
        List<CruciataGodFuBenVO> loadData = new List<CruciataGodFuBenVO>();

        for (int i = 0; i < allFuBenData.Count; i++)
        {
            // A dungeon belongs to a card when its table cardId equals the card's table id.
            if (allFuBenData[i].cardId == curTroopId)
            {
                loadData.Add(allFuBenData[i]);
            }
        }

        // Ordered by ascending layer. List.Sort is not stable, so dungeons on equal layers may
        // come in any order.
        loadData.Sort(delegate(CruciataGodFuBenVO left, CruciataGodFuBenVO right)
        {
            return left.layers.CompareTo(right.layers);
        });

        return loadData;
    }

    /// <summary>
    /// 获得完成了几个副本
    /// </summary>
    private int GetHasLockCount(List<CruciataGodFuBenVO> allCurData)
    {
        // Counts dungeons with isLock set, which SetGCFuBenData sets for dungeons the server
        // listed. A null or empty list gives 0.
        int unlockedCount = 0;
        if (allCurData != null && allCurData.Count > 0)  
        {
            for (int i = 0; i < allCurData.Count; i++)
            {
                if (allCurData[i].isLock)
                {
                    unlockedCount++;
                }
            }
        }
        return unlockedCount;
    }

    /// <summary>
    /// 处理部队数据
    /// </summary>
    /// <param name="allData"></param>
    private void SetCardData(listWarGodCard[] allData)
    {
        List<CruciataGodCardVO> allCardDataCache = new List<CruciataGodCardVO>();
        Dictionary<int, object> excelAllCardData = (Dictionary<int, object>)DATA.GetItemsByFilename("war_god_card");

        foreach (KeyValuePair<int, object> k in excelAllCardData)
        {
            War_god_cardData vo = k.Value as War_god_cardData;

            CruciataGodCardVO cardData = new CruciataGodCardVO();   //卡片信息
            cardData.SetExcelData(vo);  //填充xml的数据
            // Reads allFuBenData, so SetFuBenData must already have run for this snapshot.
            cardData.warGodList = this.GetCurAllData(vo.id);//填充当前部队信息
            cardData.hasLockCount = GetHasLockCount(cardData.warGodList);//拿到完成的数量
            allCardDataCache.Add(cardData);
        }

        for (int i = 0; i < allCardDataCache.Count; i++)
        {
            for (int j = 0; j < allData.Length; j++)
            {
                if (allCardDataCache[i].cardId == allData[j].cardId)
                {
                    //填充服务器数据
                    allCardDataCache[i].SetGCCardData(allData[j]);
                    int unlockedCount = allCardDataCache[i].hasLockCount;
                    // Rounds up to groups of three: 7 unlocked gives level 3, 6 gives 2, 0 gives
                    // 0. Only cards the server listed get this value.
                    allCardDataCache[i].curLevel = (unlockedCount % 3) == 0 ? (unlockedCount / 3) : (unlockedCount / 3 + 1);
                    break;
                }
            }
        }

        this.SortCardList(allCardDataCache);

    }

    /// <summary>
    /// 处理并排序要显示的数据
    /// </summary>
    private void SortCardList(List<CruciataGodCardVO> allCardDataCache)
    {
        allCardData.Clear();
        // The two partitions come from isLock on the card itself, not from its dungeon count.
        List<CruciataGodCardVO> lockList = allCardDataCache.Where(i => i.isLock).ToList();
        List<CruciataGodCardVO> unLockList = allCardDataCache.Where(i => i.isLock != true).ToList();

        lockList.Sort(delegate(CruciataGodCardVO left, CruciataGodCardVO right)
        {
            // Ascending Provision of each card's cardVo.FixedData, so every card in this list
            // needs cardVo and FixedData set.
            return left.cardVo.FixedData.Provision.CompareTo(right.cardVo.FixedData.Provision);
        });
        unLockList.Sort(delegate(CruciataGodCardVO left, CruciataGodCardVO right)
        {
            // Ascending gradId, with ties broken by ascending Provision.
            int order = 0;
            if (left.gradId < right.gradId)
            {
                order = -1;
            }
            else if (left.gradId > right.gradId)
            {
                order = 1;
            }
            else
            {
                order = 0;
            }
            if (order == 0)
            {
                order = left.cardVo.FixedData.Provision.CompareTo(right.cardVo.FixedData.Provision);
            }
            return order;
        });

        for (int i = 0; i < lockList.Count; i++)
        {   
            allCardData.Add(lockList[i]);
        }
        // Equals the number of cards at the front of AllCardData.
        hasLockCount = lockList.Count;
        for (int j = 0; j < unLockList.Count; j++)
        {
            allCardData.Add(unLockList[j]);
        }
    }
}
