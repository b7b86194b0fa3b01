/*
 * Turns game events into JSON records for the SDK's data log. Each public method fills a fresh
 * JsonObject with event fields and usually adds the common user id, level and VIP level through
 * SetPlayerInfo. It then serializes the object and hands it to LogData, which forwards the
 * SDKLogInterface type and the text as a LOGDATA call through SDKPlatformBridge. Names come from
 * config tables fetched by GetConfigById, with fallbacks when a row is missing. Most methods read
 * GlobalData, so player and login data must be loaded before calling them.
 */
using System.Collections.Generic;
using SimpleJson;
using UnityEngine;

[CustomLuaClass]
public class SDKLogData
{

    /// <summary>
    /// 人民币
    /// </summary>
    public const int RMB = 1;

    /// <summary>
    /// 状态开始
    /// </summary>
    public const int STATE_START = 0;

    /// <summary>
    /// 状态完成
    /// </summary>
    public const int STATE_COMPLETED = 1;

    /// <summary>
    /// 状态失败
    /// </summary>
    public const int STATE_FAILED = 2;

    /// <summary>
    /// 状态取消
    /// </summary>
    public const int STATE_CANCEL = 3;

    /// <summary>
    /// Mission records carry missionId, missionName and missionState, here STATE_START (0).
    /// </summary>
    public static void MissionStart(int missionId)
    {
        JsonObject jtable = new JsonObject();
        SetPlayerInfo(jtable);
        SetMissionInfo(jtable, missionId, STATE_START);
        string json = jtable.ToString();
        LogData(SDKLogInterface.Mission, json);
    }

    public static void MissionCompleted(int missionId)
    {
        JsonObject jtable = new JsonObject();
        SetPlayerInfo(jtable);
        SetMissionInfo(jtable, missionId, STATE_COMPLETED);
        string json = jtable.ToString();
        LogData(SDKLogInterface.Mission, json);
    }
    /// <summary>
    /// reason is added only when non-null, so an empty string is still sent.
    /// </summary>
    public static void MissionFailed(int missionId, string reason = null)
    {
        JsonObject jtable = new JsonObject();
        if (reason != null)
        {
            jtable.Add("reason", reason);
        }
        SetPlayerInfo(jtable);
        SetMissionInfo(jtable, missionId, STATE_FAILED);
        string json = jtable.ToString();
        LogData(SDKLogInterface.Mission, json);
    }
    /// <summary>
    /// Item gains go out under SDKLogInterface.Purchase with priceVirtualCurrency, 0 unless given.
    /// </summary>
    public static void AddItem(int itemId, int number, int source, int priceVirtualCurrency = 0)
    {
        JsonObject jtable = new JsonObject();
        jtable.Add("priceVirtualCurrency", priceVirtualCurrency);
        SetItemInfo(jtable, itemId, number, source);
        SetPlayerInfo(jtable);
        string json = jtable.ToString();
        LogData(SDKLogInterface.Purchase, json);
    }
    /// <summary>
    /// Item use goes out under SDKLogInterface.Use with the same item fields but no price.
    /// </summary>
    public static void UsetItem(int itemId, int number, int source)
    {
        JsonObject jtable = new JsonObject();
        SetItemInfo(jtable, itemId, number, source);
        SetPlayerInfo(jtable);
        string json = jtable.ToString();
        LogData(SDKLogInterface.Use, json);
    }
    /// <summary>
    /// Stage records add stageState, stageId and stageName, with the name table chosen by
    /// stageType.
    /// </summary>
    public static void StageStart(int stageId, SDKLogStageType stageType)
    {
        JsonObject jtable = new JsonObject();
        SetStageInfo(jtable, stageId, STATE_START, stageType);
        SetPlayerInfo(jtable);
        string json = jtable.ToString();
        LogData(SDKLogInterface.Stage, json);
    }
    public static void StageCompleted(int stageId, SDKLogStageType stageType)
    {
        JsonObject jtable = new JsonObject();
        SetStageInfo(jtable, stageId, STATE_COMPLETED, stageType);
        SetPlayerInfo(jtable);
        string json = jtable.ToString();
        LogData(SDKLogInterface.Stage, json);
    }
    public static void StageFailed(int stageId, SDKLogStageType stageType)
    {
        JsonObject jtable = new JsonObject();
        SetStageInfo(jtable, stageId, STATE_FAILED, stageType);
        SetPlayerInfo(jtable);
        string json = jtable.ToString();
        LogData(SDKLogInterface.Stage, json);
    }
    /// <summary>
    /// stageType picks the table for the name lookup: CityDungeon uses city_dungeon, Chaos uses
    /// chaos_dun and BigChannel uses channel_dun. Any other type skips the lookup, and a missing
    /// table or row leaves stageName as its default "未知", for example Chaos stage 5 with no row 5.
    /// </summary>
    private static void SetStageInfo(JsonObject hashtable, int stageId, int state, SDKLogStageType stageType)
    {
        hashtable.Add("stageState", state);
        hashtable.Add("stageId", stageId);
        string configName = null;
        switch (stageType)
        {
            case SDKLogStageType.CityDungeon:
                {
                    configName = "city_dungeon";
                    break;
                }
            case SDKLogStageType.Chaos:
                {
                    configName = "chaos_dun";
                    break;
                }
            case SDKLogStageType.BigChannel:
                {
                    configName = "channel_dun";
                    break;
                }
        }
        object config = configName == null ? null : GetConfigById(stageId, configName);
        string stageName = "未知";
        if (config != null)
        {
            // The cast must match the table chosen by the first switch; both switches branch on
            // the same stageType.
            switch (stageType)
            {
                case SDKLogStageType.CityDungeon:
                    {
                        City_dungeonData data = (City_dungeonData)config;
                        stageName = data.name;
                        break;
                    }
                case SDKLogStageType.Chaos:
                    {
                        Chaos_dunData data = (Chaos_dunData)config;
                        stageName = data.name;
                        break;
                    }
                case SDKLogStageType.BigChannel:
                    {
                        Channel_dunData data = (Channel_dunData)config;
                        stageName = data.name;
                        break;
                    }
            }
        }
        hashtable.Add("stageName", stageName);
    }
    /// <summary>
    /// The four Act methods differ only in the state they pass: 0 start, 1 completed, 2 failed, 3
    /// cancel.
    /// </summary>
    public static void ActStart(int actId, string actName)
    {
        SetActInfo(actId, STATE_START, actName);
    }
    public static void ActCompleted(int actId, string actName)
    {
        SetActInfo(actId, STATE_COMPLETED, actName);
    }
    public static void ActFailed(int actId, string actName)
    {
        SetActInfo(actId, STATE_FAILED, actName);
    }
    public static void ActCancel(int actId, string actName)
    {
        SetActInfo(actId, STATE_CANCEL, actName);
    }
    /// <summary>
    /// An empty or null actName falls back to SDKActLogType.GetNameByType: actId 4 gets the
    /// LoadConfig label, while an unknown id such as 42 becomes "42".
    /// </summary>
    private static void SetActInfo(int actId, int state, string actName)
    {
        if (string.IsNullOrEmpty(actName))
        {
            actName = SDKActLogType.GetNameByType(actId);
        }
        JsonObject jtable = new JsonObject();
        jtable.Add("actId", actId);
        jtable.Add("actState", state);
        jtable.Add("actName", actName);
        SetPlayerInfo(jtable);
        string json = jtable.ToString();
        LogData(SDKLogInterface.Act, json);
    }

    /// <summary>
    /// Sends userName (set from playerId), serverId and serverName from the last server chosen at
    /// login, under SDKLogInterface.CreateUser.
    /// </summary>
    public static void CreateUser()
    {
        int level = GlobalData.PlayerVo.Level;
        if (level < 1)
        {
            level = 1;
        }
        JsonObject jtable = new JsonObject();
        SetPlayerInfo(jtable);
        jtable.Add("userName", GlobalData.PlayerVo.playerId);
        jtable.Add("serverId", GlobalData.LoginVo.LastServerId);
        jtable.Add("serverName", GlobalData.LoginVo.LastServerName);
        string json = jtable.ToString();
        LogData(SDKLogInterface.CreateUser, json);
    }

    /// <summary>
    /// Logs only when source is neither 1 nor 2 and has a diamond_reward_reason row, whose detail
    /// becomes reason; every other call sends nothing.
    /// </summary>
    public static void Reward(int virtualCurrency, int source)
    {
        Dictionary<int, object> data = (Dictionary<int, object>)DATA.GetItemsByFilename("diamond_reward_reason");
        if (source != 1 && source != 2 && data.ContainsKey(source))
        {
            Diamond_reward_reasonData diamondReward = (Diamond_reward_reasonData)data[source];
            JsonObject jtable = new JsonObject();
            jtable.Add("virtualCurrencyAmount", virtualCurrency);
            string detail = diamondReward.detail;
            jtable.Add("reason", detail);
            jtable.Add("source", source);
            SetPlayerInfo(jtable);
            string json = jtable.ToString();
            LogData(SDKLogInterface.Reward, json);
        }
    }
    /// <summary>
    /// 统计系统使用情况 action = 1 开启，其他值关闭
    /// </summary>
    public static void InteractSystemModel(string modelName, int action)
    {
        // targetCode is the string "open" or "close" and targetType the string "1", both sent as
        // text rather than numbers.
        JsonObject jtable = new JsonObject();
        SetPlayerInfo(jtable);
        jtable.Add("interactId", "useGameSystem");
        jtable.Add("targetType", "1");
        jtable.Add("targetCode", (action == 1 ? "open" : "close"));
        jtable.Add("targetInfo", modelName);
        jtable.Add("detail", "游戏中各个系统使用情况");

        string json = jtable.ToString();
        LogData(SDKLogInterface.Interact, json);
    }
    /// <summary>
    /// Here userName is the player's name, and the chat content and channel are sent as given.
    /// </summary>
    public static void Chat(string chatContent, int chatChannel)
    {
        JsonObject jtable = new JsonObject();
        SetPlayerInfo(jtable);
        jtable.Add("userName", GlobalData.PlayerVo.playerName);
        jtable.Add("serverId", GlobalData.LoginVo.LastServerId);
        jtable.Add("serverName", GlobalData.LoginVo.LastServerName);
        jtable.Add("chatContent", chatContent);
        jtable.Add("chatChannel", chatChannel);
        string json = jtable.ToString();
        LogData(SDKLogInterface.Chat, json);
    }
    /// <summary>
    /// 错误统计
    /// </summary>
    /// <param name="errorType">错误类型</param>
    /// <param name="errorCode">错误代码</param>
    /// <param name="errorContent">错误内容.</param>
    public static void Error(int errorType, string errorCode, string errorContent)
    {
        // No SetPlayerInfo call here, so error records hold only type, code and content.
        JsonObject jtable = new JsonObject();
        jtable.Add("errorType", errorType);
        jtable.Add("errorCode", errorCode);
        jtable.Add("errorContent", errorContent);
        LogData(SDKLogInterface.Error, jtable.ToString());
    }
    /// <summary>
    /// The mission must exist in MissionDataMng, because its name is read straight from the
    /// returned TaskData.
    /// </summary>
    private static void SetMissionInfo(JsonObject hashtable, int missonId, int state)
    {
        TaskData taskData = GlobalData.MissionDataMng.GetMissionById(missonId);
        hashtable.Add("missionId", missonId);
        hashtable.Add("missionName", taskData.name);
        hashtable.Add("missionState", state);
    }
    /// <summary>
    /// Fallbacks: itemName stays empty without an item row, and consume is the source number as
    /// text (source 17 gives "17") unless item_reward_reason has a row. number is raised to at
    /// least 1, so 0 or -3 sends 1.
    /// </summary>
    private static void SetItemInfo(JsonObject hasttable, int itemId, int number, int source)
    {
        object itemdata = GetConfigById(itemId, "item");
        hasttable.Add("itemId", itemId);
        string consumeName = string.Empty + source;
        string itemName = string.Empty;
        if (itemdata != null)
        {
            ItemData item = (ItemData)itemdata;
            itemName = item.name;
        }
        object reasondata = GetConfigById(source, "item_reward_reason");
        if (reasondata != null)
        {
            Item_reward_reasonData reasonItem = (Item_reward_reasonData)reasondata;
            consumeName = reasonItem.info;
        }
        hasttable.Add("itemName", itemName);
        hasttable.Add("consume", consumeName);
        hasttable.Add("number", number < 1 ? 1 : number);
        hasttable.Add("source", source);
    }
    /// <summary>
    /// 设置公共参数
    /// </summary>
    private static void SetPlayerInfo(JsonObject hasttable)
    {
        // Level below 1 is sent as 1 and VIP below 0 as 0, so level 0 and VIP -1 report 1 and 0.
        hasttable.Add("userId", GlobalData.PlayerVo.playerId);
        hasttable.Add("userLevel", GlobalData.PlayerVo.Level > 0 ? GlobalData.PlayerVo.Level : 1);
        hasttable.Add("userVipLevel", GlobalData.VipMng.CurrentVipLevel >= 0 ? GlobalData.VipMng.CurrentVipLevel : 0);
    }

    /// <summary>
    /// Returns null when the table is absent or has no row for cfgId; callers then use their
    /// defaults.
    /// </summary>
    private static object GetConfigById(int cfgId, string confName)
    {
        object items = DATA.GetItemsByFilename(confName);
        if (items != null)
        {
            Dictionary<int, object> data = items as Dictionary<int, object>;
            if (data.ContainsKey(cfgId))
            {
                return data[cfgId];
            }
        }
        return null;
    }
    private static void LogData(int type, string json)
    {
        // The SDK receives type and json as two separate arguments of the OnLogData call; a
        // failure there is logged by SDKPlatformBridge, not thrown.
        SDKPlatformBridge.SDKCallMethod(SDKCallMethodName.LOGDATA, type, json);
    }
}
