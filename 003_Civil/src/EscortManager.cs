/*
 * Tracks the escort feature. The first Initialize loads escort_battle rows once into EscortDic,
 * keyed by row id. EscortData holds the server's escort entries, keyed by model id. SetEscortData
 * replaces those entries and the draw counters, and SetEscortResult keeps the last fight result.
 * Dispose resets counters and server entries but keeps the table rows, so a later Initialize does
 * not reload them.
 */
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// 护送商人
/// </summary>
public class EscortManager:IDispose
{
    #region PrivateField
    //副本战斗结果
    public byte fightResult { get; set; }
    //玩家次数
    public int userTimes { get; set; }
    //免费次数
    public int freeTimes { get; set; }
    //冷却时间
    public float cdTimes { get; set; }
    /// <summary>
    /// 护送商队格子信息
    /// </summary>
    private Dictionary<int, Escort> escotrDictionry;
    /// <summary>
    /// 护送商队key=模板id
    /// </summary>
    private Dictionary<int, EscortVo> escortVoDictionary;
    #endregion
    #region InitData
    public override void Initialize()
    {
        // Recreated on every Initialize, so older references from EscortData keep the previous
        // dictionary.
        escortVoDictionary = new Dictionary<int, EscortVo>();
        // The null check loads the table only once per instance.
        if (escotrDictionry == null)
        {
            escotrDictionry = new Dictionary<int, Escort>();
            InitLocalData();
        }
    }
    #endregion
    #region PublicMethord
    /// <summary>
    /// 护送商队数据
    /// </summary>
    public Dictionary<int, EscortVo> EscortData
    {
        get { return escortVoDictionary; }
    }
    /// <summary>
    /// 护送商队具体数据
    /// </summary>
    public Dictionary<int, Escort> EscortDic{
        get { return escotrDictionry; }
    }
    /// <summary>
    /// 护送商队
    /// </summary>
    /// <param name="value"></param>
    public void SetEscortData(C2061_GC_ESCORT_SYSTEM value)
    {
        // Cleared so that each message fully replaces the entries. A modelId repeated within one
        // message makes Add throw.
        escortVoDictionary.Clear();
        this.userTimes = value.times;
        this.freeTimes = value.freeTimes;
        this.cdTimes = value.cdTime;
        listEcscort[] listEcscortArray = value.ecscortList;
        foreach (listEcscort item in listEcscortArray)
        {
            escortVoDictionary.Add(item.modelId, ParseData(item));
        }
    }

    private EscortVo ParseData(listEcscort obj)
    {
        // Maps message fields to the value object; openLevel becomes openLeve.
        return new EscortVo()
        {
            id = obj.modelId,
            openLeve = obj.openLevel,
            escortBattleModelId = obj.escortBattleModelId
        };
    }

    /// <summary>
    /// 护送副本结果
    /// </summary>
    /// <param name="value"></param>
    public void SetEscortResult(C2061_GC_ESCORT_DUN_RESULT value)
    {
        fightResult = value.fightResult;
    }

    private void InitLocalData()
    {
        Dictionary<int,object> DictionaryMapInfo = (Dictionary<int,object>)DATA.GetItemsByFilename("escort_battle");
        foreach (KeyValuePair<int, object> keyValuePair in DictionaryMapInfo)
        {
            Escort_battleData data = (Escort_battleData)keyValuePair.Value;
            Escort escort = new Escort();
            escort.ParseXML(data);
            // A repeated row id makes Add throw.
            escotrDictionry.Add(escort.id, escort);
        }

    }
    #endregion
    #region LocalData
    /// <summary>
    /// escotrDictionry is left as is, so table data survives Dispose.
    /// </summary>
    public override void Dispose(bool gc = false)
    {
        this.fightResult = 0;
        cdTimes = 0;
        userTimes = 0;
        freeTimes = 0;
        escortVoDictionary.Clear();
    }
    #endregion
}
/// <summary>
/// 护送商队
/// </summary>
public class EscortVo
{
    /// <summary>
    /// 模板id
    /// </summary>
    public int id { get; set; }
    /// <summary>
    /// 领取地图需要等级
    /// </summary>
    public int openLeve { get; set; }
    /// <summary>
    /// escort_battle表ID
    /// </summary>
    public int escortBattleModelId { get; set; }
}
/// <summary>
/// 护送副本
/// </summary>

public class Escort
{
    /// <summary>
    /// 模板id
    /// </summary>
    public int id { get; set; }
    /// <summary>
    /// 开启规则
    /// </summary>
    public int rule { get; set; }
    /// <summary>
    /// 战斗id
    /// </summary>
    public int battleId { get; set; }
    /// <summary>
    /// 等级
    /// </summary>
    public int level { get; set; }
    /// <summary>
    /// 战斗产出
    /// </summary>
    public int outputId { get; set; }
    public void ParseXML(Escort_battleData escortBattleData)
    {
        this.id = escortBattleData.id;
        this.rule = escortBattleData.rule;
        this.battleId = escortBattleData.battle_id;
        this.level = escortBattleData.level;
        this.outputId = escortBattleData.output_id;
    }
}
