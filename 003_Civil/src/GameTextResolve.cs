/*
 * Turns server-sent message templates into display text by replacing each {KEY} placeholder with a
 * value made by a resolver chosen for that key. Initialize fills the static key-to-resolver table.
 * TextParseKey then walks the parameters in order, finds each key's resolver and substitutes its
 * output; TextParseKeyLua first converts a 1-based Lua table into that parameter array. A resolver
 * either returns the raw value, localizes it through LS, builds NGUI colour or url markup from
 * game data tables, or expands a JSON reward list. A parameter whose lookup or resolver throws is
 * logged, and its placeholder is left in place.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using Civil.Data;
using SimpleJson;
using SLua;
using Assets.Scripts.utils;

/// <summary>
/// 文本模版替换
/// </summary>
[CustomLuaClass]
public class GameTextResolve : IDispose
{
    /// <summary>
    /// 初始化标志位
    /// </summary>
    private bool isInitialize = false;


    /// <summary>
    /// Shared by every instance and by the static parse methods. It stays null until Initialize
    /// runs, so a TextParseKey call before that fails on every key lookup, and the per-parameter
    /// catch logs each failure.
    /// </summary>
    private static Dictionary<string, Func<string, string>> fixedTemplateFunctionDic;

    /// <summary>
    /// 构造函数
    /// </summary>
    public GameTextResolve()
    {

    }

    /// <summary>
    /// 分隔符
    /// </summary>
    private static char separator = '_';

    /// <summary>
    /// 初始化
    /// </summary>
    public override void Initialize()
    {
        // The guard is per instance while the table is static, so it only stops repeat calls on
        // the same object; another instance's Initialize replaces the table with a freshly built
        // one.
        if (isInitialize)
            return;

        isInitialize = true;

        // A new dictionary must be created before it is filled, because Add throws on a key that
        // already exists.
        fixedTemplateFunctionDic = new Dictionary<string, Func<string, string>>();
        SetFixedTemplateFunctionDic();
    }

    /// <summary>
    /// 设置固定模版方法列表
    /// </summary>
    private static void SetFixedTemplateFunctionDic()
    {
        // 原始
        fixedTemplateFunctionDic.Add("Original", new Func<string, string>(ResolveOriginal));
        // 玩家身份号与名字
        fixedTemplateFunctionDic.Add("PLAYER_ID_NAME", new Func<string, string>(ResolveXmlPlayerIdName));
        // 玩家名字
        fixedTemplateFunctionDic.Add("PLAYER_NAME", new Func<string, string>(ResolveOriginal));
        // 玩家名字
        fixedTemplateFunctionDic.Add("PLAYER_NAME_1", new Func<string, string>(ResolveOriginal));
        // 敌人玩家名字
        fixedTemplateFunctionDic.Add("ENEMY_NAME", new Func<string, string>(ResolveOriginal));
        // 军团名字
        fixedTemplateFunctionDic.Add("GANG_NAME", new Func<string, string>(ResolveOriginal));
        // 敌军团名字
        fixedTemplateFunctionDic.Add("ENEMY_GANG_NAME", new Func<string, string>(ResolveOriginal));

        // 聊天内容
        fixedTemplateFunctionDic.Add("CONTENT", new Func<string, string>(ResolveOriginal));

        // 太守名字
        fixedTemplateFunctionDic.Add("STRATEGOS_NAME", new Func<string, string>(ResolveLSCharp));
        // 城市名字
        fixedTemplateFunctionDic.Add("CITY_NAME", new Func<string, string>(ResolveLSCharp));
        // 之前的奖励
        fixedTemplateFunctionDic.Add("REWARDS", new Func<string, string>(ResolveJsonRewards));
        // 大棒物品ID和名字
        fixedTemplateFunctionDic.Add("GANG_WAR_POINT", new Func<string, string>(ResolveXmlLSGangWarPoint));

        // 胜利次数
        fixedTemplateFunctionDic.Add("WINS", new Func<string, string>(ResolveOriginal));


        // 时间
        fixedTemplateFunctionDic.Add("HOUR_MINUTE_TIME", new Func<string, string>(ResolveOriginal));
        // 分钟
        fixedTemplateFunctionDic.Add("MINUTE", new Func<string, string>(ResolveOriginal));

        // 藏宝图名字
        fixedTemplateFunctionDic.Add("TREASURE_NAME", new Func<string, string>(ResolveLSCharp));
        // 军衔名字
        fixedTemplateFunctionDic.Add("RANK_NAME", new Func<string, string>(ResolveLSCharp));
        // 军团职位名字
        fixedTemplateFunctionDic.Add("GANG_JOB_NAME", new Func<string, string>(ResolveLSCharp));

        // 卡牌名字
        fixedTemplateFunctionDic.Add("CARD_NAME", new Func<string, string>(ResolveLSCharp));

        // 军团贡献
        fixedTemplateFunctionDic.Add("GANG_COIN", new Func<string, string>(ResolveOriginal));
        // 军团资金
        fixedTemplateFunctionDic.Add("GANG_CONT", new Func<string, string>(ResolveOriginal));

        // 科技等级
        fixedTemplateFunctionDic.Add("STAR", new Func<string, string>(ResolveOriginal));
        // 任务名
        fixedTemplateFunctionDic.Add("TASK_NAME", new Func<string, string>(ResolveLSCharp));

        // 膜拜名
        fixedTemplateFunctionDic.Add("WORSHIP_TYPE_NAME", new Func<string, string>(ResolveLSCharp));

        // 品阶
        fixedTemplateFunctionDic.Add("QUALITY", new Func<string, string>(ResolveOriginal));
        // 等级
        fixedTemplateFunctionDic.Add("LEVEL", new Func<string, string>(ResolveOriginal));
        // 品阶名
        fixedTemplateFunctionDic.Add("DEGREE_NAME", new Func<string, string>(ResolveLS));
        // 活动名称(新手战)
        fixedTemplateFunctionDic.Add("DUNGEON_NAME", new Func<string, string>(ResolveLS));

        // 点数
        fixedTemplateFunctionDic.Add("SCORE", new Func<string, string>(ResolveOriginal));
        // 军衔级别
        fixedTemplateFunctionDic.Add("RANK", new Func<string, string>(ResolveOriginal));
        // 钻石
        fixedTemplateFunctionDic.Add("DIAMOND", new Func<string, string>(ResolveOriginal));
        // Keys are matched exactly and case-sensitively against the text between the braces. Most
        // keys, like this one, pass the server value through unchanged, name keys are localized,
        // and REWARDS and GANG_WAR_POINT are expanded from data tables.
        fixedTemplateFunctionDic.Add("DIAMOND_1", new Func<string, string>(ResolveOriginal));

        // GMTools  添加钱袋(道具或装备)
        fixedTemplateFunctionDic.Add("COUNT", new Func<string, string>(ResolveOriginal));

        // 竞赛主题名称
        fixedTemplateFunctionDic.Add("CONTEST_TITLE", new Func<string, string>(ResolveLSCharp));
    }

    /// <summary>
    /// 释放
    /// </summary>
    /// <param name="gc"></param>
    public override void Dispose(bool gc = false)
    {

    }

    /// <summary>
    /// 解析文本：替换占位符为值
    /// </summary>
    /// <param name="src">待解析的文本</param>
    /// <param name="param">参数： 占位符至值的映射列表</param>
    /// <returns>解析完的Xml模版文本</returns>
    public static string TextParseKeyLua(string src, LuaTable list)
    {
        // Lua tables are 1-based, so element i+1 fills slot i. An entry that is not a
        // mapTextParams becomes null here, and TextParseKey skips it.
        mapTextParams[] param = new mapTextParams[list.Count()];
        for (int i = 0, count = list.Count(); i < count; i++)
        {
            param[i] = list[i + 1] as mapTextParams;
        }
        
        return TextParseKey(src, param);
    }
    /// <summary>
    /// Applies each parameter to the running text in array order, so a value inserted by an earlier
    /// parameter can contain a later parameter's placeholder and be replaced again. Example: "Hi
    /// {PLAYER_NAME}" with PLAYER_NAME→"Bob" goes through ResolveOriginal and becomes "Hi Bob".
    /// </summary>
    public static string TextParseKey(string src, mapTextParams[] param)
    {
        string returnTxt = src;

        // With no parameters the source comes back as is, placeholders included.
        if (param == null || param.Length == 0)
        {
            return returnTxt;
        }

        for (int i = 0; i < param.Length; i++)
        {
            mapTextParams tmp = param[i];
            if (tmp == null)
                continue;

            // Null entries, and entries with a null or empty key, are skipped without logging.
            if (!string.IsNullOrEmpty(tmp.paramKey))
            {
                string value = string.Empty;
                try
                {
                    // The dictionary indexer throws when the key has no resolver. That exception,
                    // like any thrown by the resolver itself, lands in the catch: this placeholder
                    // stays unreplaced while later parameters still run.
                    value = fixedTemplateFunctionDic[tmp.paramKey].Invoke(tmp.paramValue);

                    // String.Replace substitutes every occurrence of the braced key, not just the
                    // first.
                    returnTxt = returnTxt.Replace("{" + param[i].paramKey + "}", value);
                }
                catch (Exception)
                {
                    // 解析出错
                    Debug.LogError(
                        "第" + i + "个参数：" + param[i].paramKey + "出错，服务端值：" + param[i].paramValue + "；解析完的文本为：" + value +
                        "；替换后模版文本为：" + returnTxt);
                }
            }
        }

        return returnTxt;
    }

    /// <summary>
    /// 原值返回
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    private static string ResolveOriginal(string value) {
        return value;
    }

    /// <summary>
    /// 解析字符串物品奖励
    /// </summary>
    /// <param name="value">物品奖励属性1：ID, 属性2：数量; ...按此格式解析</param>
    /// <returns>字符串描述</returns>
    private static string ResolveJsonRewards(string value)
    {
        // Expects a JSON array of objects that each carry id, count and type. A null or empty
        // value is returned unchanged.
        if (string.IsNullOrEmpty(value)) return value;
        string rtnStr = string.Empty;

        JsonArray rewards = (JsonArray)SimpleJson.SimpleJson.DeserializeObject(value);

        for (int i = 0; i < rewards.Count; i++)
        {
            // Entries are joined with a slash; for example, two rewards give "[c1]A[-] *
            // 5/[c2]B[-] * 1".
            if (i > 0)
            {
                rtnStr += "/";
            }
            JsonObject reward = (JsonObject)rewards[i];
            RewardItem item = new RewardItem();
            // Each field is read through ToString before int.Parse, so the JSON value only has to
            // print as an integer.
            item.id = int.Parse(reward["id"].ToString());
            item.num = int.Parse(reward["count"].ToString());
            item.type = int.Parse(reward["type"].ToString());


            string itemName = string.Empty;
            string color = string.Empty;
            // The listed reward kinds all take their name, and a colour based on item quality,
            // from the item table by id. A type matched by no case leaves name and colour empty
            // but is still appended with its count.
            switch ((RewardType)item.type)
            {
                case RewardType.NONE:
                case RewardType.ITEM:
                case RewardType.GOLD:
                case RewardType.DIAMOND:
                case RewardType.EXP:
                case RewardType.GANG_COIN:
                case RewardType.EXPLOIT_COIN:
                case RewardType.GENERAL_EXP:
                case RewardType.RATION:
                case RewardType.SHOW_BOX:
                    {
                        ItemData itemData = (ItemData)DATA.GetItemInFileById("item", item.id);
                        itemName = itemData.name;
                        color = GameColorUtils.GetColorByQuality((byte)itemData.quality);
                    }
                    break;
                case RewardType.CARD:
                    {
                        CardData item_data = (CardData)DATA.GetItemInFileById("card",item.id);
                        itemName = item_data.name;
                        // Cards get their colour from a fixed quality of 5 rather than from card
                        // data.
                        byte quality = 5;
                        color = GameColorUtils.GetColorByQuality(quality);
                    }
                    break;
            }

            // [colour]text[-] is NGUI colour markup, so only the name is tinted, and the count
            // follows after " * ".
            rtnStr += string.Format("[{0}]{1}[-] * {2}", color, itemName, item.num);
        }

        return rtnStr;
    }

    /// <summary>
    /// 获取本地化文本
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    private static string ResolveLS(string value)
    {
        // Null or empty input is returned unchanged instead of being passed to LS.
        if (string.IsNullOrEmpty(value))
            return value;
        
        return LS.Str(value);
    }

    /// <summary>
    /// 获取本地化文本
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    private static string ResolveLSCharp(string value)
    {
        if (string.IsNullOrEmpty(value))
            return value;

        return LS.StrWithCharp(value);
    }

    /// <summary>
    /// 解析自身玩家字符串
    /// </summary>
    /// <param name="value">自身玩家信息属性: 玩家身份ID_玩家名字</param>
    /// <returns></returns>
    private static string ResolveXmlPlayerIdName(string value)
    {
        // Splits at the first underscore, so a name containing underscores keeps them. For
        // example, "1001_a_b" gives id "1001" and name "a_b", which produces
        // "[url=1001_1]a_b[/url]".
        if (string.IsNullOrEmpty(value))
            return value;

        string returnRtn = string.Empty;

        // 获取分隔符位置
        int index = value.IndexOf("_");

        // 获取玩家ID
        string playerId = value.Substring(0, index);
        // 获取玩家名字
        string playerName = value.Substring(index + 1, value.Length - index - 1);

        // The fixed 1 after the id separates this kind of link from the item (2) and card (3)
        // links built below.
        returnRtn = string.Format("[url={0}_{1}]{2}[/url]", playerId, 1, playerName);

        return returnRtn;
    }

    /// <summary>
    /// 装备奖励解析
    /// </summary>
    /// <param name="value">物品属性: 物品ID_物品名称</param>
    /// <returns></returns>
    private static string ResolveXmlItemIdName(string value)
    {
        if (string.IsNullOrEmpty(value))
            return value;

        string returnRtn = string.Empty;

        // 分隔字符串
        string[] array = value.Split(separator);

        // 获取物品ID
        int itemId = int.Parse(array[0]);

        // Only the leading id is used; the displayed name comes from the item table, not from the
        // text after the separator.
        ItemData itemData = (ItemData)DATA.GetItemInFileById("item", itemId);

        returnRtn = string.Format("[url={0}_{1}]{2}[/url]", itemId, 2, itemData.name);

        return returnRtn;
    }

    /// <summary>
    /// 卡牌奖励解析
    /// </summary>
    /// <param name="value">卡牌属性: 卡牌ID_卡牌名称</param>
    /// <returns></returns>
    private static string ResolveXmlCardIdName(string value)
    {
        if (string.IsNullOrEmpty(value))
            return value;

        string returnRtn = string.Empty;

        // 分隔字符串
        string[] array = value.Split(separator);

        // 获取卡牌ID
        int cardId = int.Parse(array[0]);

        ItemData cardData = (ItemData)DATA.GetItemInFileById("card", cardId);

        // Card links carry the quality as a third field: id 5 with quality 4 gives
        // "[url=5_3_4]name[/url]".
        returnRtn = string.Format("[url={0}_{1}_{2}]{3}[/url]", cardId, 3, cardData.quality, cardData.name);

        return returnRtn;
    }

    /// <summary>
    /// 解析军团大棒奖励
    /// </summary>
    /// <param name="value">物品属性: 物品ID</param>
    /// <returns></returns>
    private static string ResolveXmlLSGangWarPoint(string value)
    {
        if (string.IsNullOrEmpty(value))
            return value;

        // The incoming value is raised by one before the lookup, so "0" reads row 1 of
        // gang_war_point. The row's name is itself a key that is passed to LS.
        Gang_war_pointData data = (Gang_war_pointData)DATA.GetItemInFileById("gang_war_point", int.Parse(value) + 1);

        return LS.Str(data.name);
    }

    /// <summary>
    /// 奖励物品类
    /// </summary>
    private class RewardItem
    {
        /// <summary>
        /// 物品type
        /// </summary>
        public int type;
        /// <summary>
        /// 物品ID
        /// </summary>
        public int id;
        /// <summary>
        /// 物品数量
        /// </summary>
        public int num;
    };
}
