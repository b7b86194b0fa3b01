/*
 * Holds state for two prize dials, loser and rich. The first Initialize loads cost rows from
 * "dial_consume" once, splitting them by rule id into two maps keyed by draw count. Every
 * Initialize replaces the cell and history collections. Each dial message clears and refills its
 * dial's cells, keyed by position, and turn messages mark one cell as drawn. Initialize must run
 * before any Set method.
 */
using System.Collections.Generic;
using com.drateza.service.protocol.csproto;
/// <summary>
/// 抽奖转盘
/// </summary>
public class DialDataManager:IDispose
{
    #region Private Flied
    public int index;
    //地精刷新次数
    public int LoserTimes;
    public int LoserFreeTimes;
    //地精抽到的格子ID
    public int LoserId;
    //富翁抽取次数
    public int RichTimes;
    public int RichFreeTimes;
    //富翁格子Id
    public int RichId;
    //富翁抽到的物品奖励
    public int RichOutputId;

    //地精转盘格子信息
    private Dictionary<int, DialItem> LoserDialDictionary;
    //地精抽奖记录
    private List<DialInfo> LoserDialInfoList;
    //富翁转盘格子信息
    private Dictionary<int, DialItem> RichDialDictionary;
    //富翁抽奖记录
    private Dictionary<int, DialInfo> RichDialInfoDictionary;
    //地精消耗列表
    private Dictionary<int,DialConsumeVo> map_Loserconsume;
    //富翁消耗列表
    private Dictionary<int, DialConsumeVo> map_Richconsume; 
    #endregion

    #region Public Propertity
    //地精消耗列表
    public Dictionary<int, DialConsumeVo>  DialLoserConsumeDictionary { get { return map_Loserconsume; } }
    //地精转盘格子信息
    public Dictionary<int, DialItem> LoserDialDic { get { return LoserDialDictionary; } }
    //地精奖励记录
    public List<DialInfo> LoserRewardList { get { return LoserDialInfoList; } }

    //富翁转盘格子信息
    public Dictionary<int, DialItem> RichDialDic { get { return RichDialDictionary; } }
    //富翁抽取消耗列表
    public Dictionary<int, DialConsumeVo> DialRichConsumeDictionary { get { return map_Richconsume; } }
    //富翁抽奖记录
    public Dictionary<int, DialInfo> RichDialInfoDic { get { return RichDialInfoDictionary; } }
    #endregion
    #region InitData
    public override void Initialize()
    {
        // The null check loads the cost table only once per instance. Two rows with the same Times
        // under one rule make Dictionary.Add throw.
        if (map_Loserconsume == null)
        {
            map_Loserconsume = new Dictionary<int, DialConsumeVo>();
            map_Richconsume = new Dictionary<int, DialConsumeVo>();
            //初始化转盘消耗
            InitData();
        }
        // These collections are recreated on every Initialize. References handed out earlier
        // through the properties keep pointing at the old collections.
        LoserDialDictionary = new Dictionary<int, DialItem>();
        LoserDialInfoList = new List<DialInfo>();
        RichDialDictionary = new Dictionary<int, DialItem>();
        RichDialInfoDictionary = new Dictionary<int, DialInfo>();
    }
    #endregion
    #region 地精抽奖
    /// <summary>
    /// 地精转盘数据
    /// </summary>
    /// <param name="value"></param>
    public void SetLoserDial(C2053_GC_LOSER_DIAL value)
    {
        // Both are cleared so that each dial message replaces the whole loser state.
        LoserDialDictionary.Clear();
        LoserDialInfoList.Clear();
        LoserTimes = value.times;
        LoserFreeTimes = value.freeTimes;
        listShow[] listArray = value.showList;
        for (int i = 0; i < listArray.Length; i++)
        {
            // Keys are positions in showList, so a showList of 8 gives keys 0 to 7, and a turn
            // index must use the same numbering.
            LoserDialDictionary.Add(i, ParseDialVo(listArray[i]));
        }
        listHistory[] historyArray = value.historyList;
        foreach (listHistory item in historyArray)
        {
            LoserDialInfoList.Add(PaseDialInfo(item));
        }
    }

    private DialItem ParseDialVo(listShow obj)
    {
        return new DialItem()
        {
            dialModelId = obj.dialModelId,
            isTurn = obj.isTurn
        };
    }
    private DialInfo PaseDialInfo(listHistory obj)
    {
        return new DialInfo()
        {
            itemId = obj.itemId,
            num = obj.num
        };
    }
    /// <summary>
    /// 地精抽取物品
    /// </summary>
    /// <param name="value"></param>
    public void SetLoserDialTurn(C2053_GC_LOSER_TURN value)
    {
        // LoserId is stored even when the index matches no cell; an unknown index is otherwise
        // ignored.
        LoserId = value.index;
        if (!LoserDialDictionary.ContainsKey(LoserId))
            return;
        DialItem dialVo = LoserDialDictionary[LoserId];
        // DialItem is a class, so changing this reference updates the stored cell.
        dialVo.isTurn = 1;
    }
    #endregion

    #region 富翁抽奖
    /// <summary>
    /// 富翁转盘数据
    /// </summary>
    /// <param name="value"></param>
    public void SetRichDial(C2054_GC_RICH_DIAL value)
    {
        RichDialDictionary.Clear();
        RichTimes = value.times;
        RichFreeTimes = value.freeTimes;
        listShow[] listArray = value.showList;
        for (int i = 0; i < listArray.Length; i++)
        {
            RichDialDictionary.Add(i, PareRichDialVo(listArray[i]));
        }
        RichDialInfoDictionary.Clear();
        listHistory[] historyArray = value.historyList;
        for (int j = 0; j < historyArray.Length; j++)
        {
            // Unlike the loser history list, the rich history is keyed by its position in
            // historyList.
            RichDialInfoDictionary.Add(j, PareRichInfo(historyArray[j]));
        }
    }

    private DialItem PareRichDialVo(listShow obj)
    {
        return new DialItem()
        {
            isTurn = obj.isTurn,
            dialModelId = obj.dialModelId
        };
    }
    private DialInfo PareRichInfo(listHistory obj)
    {
        return new DialInfo()
        {
            num = obj.num,
            itemId = obj.itemId
        };
    }
    /// <summary>
    /// 富翁抽取物品
    /// </summary>
    /// <param name="value"></param>
    public void SetRichDialTurn(C2054_GC_RICH_TURN value)
    {
        RichId = value.index;
        if (!RichDialDictionary.ContainsKey(RichId))
            return;
        DialItem dialVo = RichDialDictionary[RichId];
        dialVo.isTurn = 1;
    }
    /// <summary>
    /// Records only the index and the new model id; the cell in RichDialDictionary is not changed
    /// here.
    /// </summary>
    public void SetRichDialRePlace(C2054_GC_RICH_REPLACE_DIAL value)
    {
        RichId = value.index;
        RichOutputId = value.dialModelId;
    }
    #endregion
    #region LocalData
    private void InitData()
    {
        Dictionary<int, object> DictionaryMapInfo = (Dictionary<int, object>)DATA.GetItemsByFilename("dial_consume");
        foreach (KeyValuePair<int, object> keyValuePair in DictionaryMapInfo)
        {
            Dial_consumeData data = (Dial_consumeData)keyValuePair.Value;
            DialConsumeVo consume = new DialConsumeVo();
            consume.ParseXml(data);
            // Rule id 1 goes to the loser map, and every other rule id goes to the rich map.
            if (consume.Rule_id == 1)
            {
                map_Loserconsume.Add(consume.Times,consume);
            }
            else
            {
                map_Richconsume.Add(consume.Times, consume);
            }
        }
    } 
    #endregion
}
