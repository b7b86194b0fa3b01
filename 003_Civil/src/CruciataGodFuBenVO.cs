/*
 * Per-dungeon state that merges a static table row with server progress. SetExcelFuBenData fills
 * the table fields and clears isLock. SetGCFuBenData overlays progress from the snapshot and sets
 * isLock. PushFuBenData overlays the same progress from an unlock push but leaves isLock alone.
 * SweepFuBenData updates counts after a sweep. Table fields such as cardId and layers are set only
 * by SetExcelFuBenData.
 */
using UnityEngine;
using Civil.Data.Skill;

public class CruciataGodFuBenVO
{
    #region 变量
    /// <summary>
    /// 副本id
    /// </summary>
    public int dungeonId;
    /// <summary>
    /// 卡牌id
    /// </summary>
    public int cardId;
    /// <summary>
    /// 解锁下一个副本id
    /// </summary>
    public int unlockDungeonId;
    /// <summary>
    /// 战斗产出ID
    /// </summary>
    public string battleOutputIds;
    /// <summary>
    /// 阶段性宝箱id
    /// </summary>
    public int treasureId;
    /// <summary>
    /// 是否可扫荡
    /// </summary>
    public int isCanSweep;
    /// <summary>
    /// 战斗id
    /// </summary>
    public int battleId;
    /// <summary>
    /// 部队层数
    /// </summary>
    public int layers;
    /// <summary>
    /// 难度
    /// </summary>
    public int degree;
    /// <summary>
    /// 副本名字
    /// </summary>
    public string name;
    /// <summary>
    /// 等级限制
    /// </summary>
    public int levelLimit;
    /// <summary>
    /// 当前 星级
    /// </summary>
    public int curStar;
    /// <summary>
    /// 剩余次数
    /// </summary>
    public int leftCount;
    /// <summary>
    /// 购买次数
    /// </summary>
    public int buyCount;
    /// <summary>
    /// 领取箱子的次数
    /// </summary>
    public int boxCount;
    /// <summary>
    /// 玩家信息
    /// </summary>
    public string info;
    /// <summary>
    /// 求救截止时间戳（毫秒）
    /// </summary>
    public long seekHelpEndTime;
    /// <summary>
    /// 求援回复截止时间戳（毫秒）
    /// </summary>
    public long seekHelpResponeTime;
    /// <summary>
    /// 是否已经被解锁
    /// </summary>
    public bool isLock;
    /// <summary>
    /// 是否扫荡到了
    /// </summary>
    public bool isBig=false;
    /// <summary>
    /// 是否播放了扫荡到第xx层
    /// </summary>
    public bool isPlaySao;
    #endregion

    #region 获得数据之后填充数据
    /// <summary>
    /// 填充服务器数据
    /// </summary>
    /// <param name="data"></param>
    public void SetGCFuBenData(listWarGodDungeon data)
    {
        this.dungeonId = data.dungeonId;
        this.curStar = data.star;
        this.leftCount = data.leftCount;
        this.buyCount = data.buyCount;
        this.boxCount = data.boxCount;
        this.seekHelpEndTime = data.seekHelpEndTime;
        this.seekHelpResponeTime = data.seekHelpResponeTime;
        // This flag is what GetHasLockCount counts and what marks a dungeon as present in the
        // server data.
        this.isLock = true;
        // logType -1 means there is no log. It returns early, so info keeps whatever it held
        // before.
        if (data.logType == -1)
        {
            return;
        }
        War_god_logData logVo = (War_god_logData)DATA.GetItemInFileById("war_god_log", data.logType);
        // The log row text is localized and its placeholders are filled from the message's
        // parameter map.
        this.info = GameTextResolve.TextParseKey(LS.Str(logVo.info), data.textParamsMap);
    }

    /// <summary>
    /// 填充excel数据
    /// </summary>
    /// <param name="data"></param>
    public void SetExcelFuBenData(War_god_dungeonData data)
    {
        this.dungeonId = data.id;
        this.cardId = data.cardId;
        this.unlockDungeonId = data.unlockDungeonId;
        this.battleOutputIds = data.battleOutputIds;
        this.treasureId = data.treasureId;
        this.isCanSweep = data.isCanSweep;
        this.battleId = data.battleId;
        this.layers = data.layers;
        this.degree = data.degree;
        this.name = data.name;
        this.levelLimit = data.levelLimit;
        // Reset so that a freshly built dungeon counts as absent from the server until
        // SetGCFuBenData overlays it.
        this.isLock = false;
    }

    #region 推送数据之后填充数据
    /// <summary>
    /// Copies the same progress fields as SetGCFuBenData, with the same logType -1 early return,
    /// but does not change isLock.
    /// </summary>
    public void PushFuBenData(C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK data)
    {
        this.dungeonId = data.dungeonId;
        this.curStar = data.star;
        this.leftCount = data.leftCount;
        this.buyCount = data.buyCount;
        this.boxCount = data.boxCount;
        this.seekHelpEndTime = data.seekHelpEndTime;
        this.seekHelpResponeTime = data.seekHelpResponeTime;
        if (data.logType == -1)
        {
            return;
        }
        War_god_logData logVo = (War_god_logData)DATA.GetItemInFileById("war_god_log", data.logType);
        this.info = GameTextResolve.TextParseKey(LS.Str(logVo.info), data.textParamsMap);
    }
    #endregion
    /// <summary>
    /// Star, buy count and help times are left unchanged. isBig is set true and nothing in this
    /// class sets it back.
    /// </summary>
    public void SweepFuBenData(C2068_GC_WAR_GOD_SWEEP data)
    {
        this.dungeonId = data.dungeonId;
        this.leftCount = data.leftCount;
        this.isBig = true;
        this.boxCount = data.boxCount;
    }

    #endregion

}
