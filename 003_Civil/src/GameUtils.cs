/*
 * Shared static game state and helpers. They include unit-conversion constants, and formatters
 * that turn second or millisecond counts into zero-padded clock or countdown text; localized
 * number words; an attribute lookup in a comma-separated string; and a UI depth counter that only
 * grows. The rest are panel depth renumbering, an editor-only shader reload, a check of whether a
 * goto target is open, and a priority sort for broadcasts. The formatters pad through
 * GetIntNumber, and the countdowns measure against TimeManager's server time. The static fields
 * are public, mutable and shared by every caller.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Linq;
using Civil.Data;
using SLua;

/// <summary>
/// 通用的方法类
/// </summary>
[CustomLuaClass]
public class GameUtils
{

    /// <summary>
    /// 格子宽度
    /// </summary>
    public static float gridWidth = 0.5f;

    /// <summary>
    /// 格子高度
    /// </summary>
    public static float gridHeight = 0.5f;

    public static bool OpponnentLeaveScene = false;//对手是否离开场景 如果离开中止游戏

    public static bool IsFighting = false;//是否进入战斗中

    /// <summary>
    /// Conversion factors between time units. The largest, Day2MillionSecond, is 86,400,000, which
    /// still fits in an int.
    /// </summary>
    public static int Second2MillionSecond = 1 * 1000;
    public static int Minute2Second = 1 * 60;
    public static int Hour2Minute = 1 * 60;
    public static int Minute2MillionSecond = 60 * 1000;
    public static int Hour2MillionSecond = 60 * 60 * 1000;
    public static int Hour2Second = 60 * 60;
    public static int Day2Minute = 24 * 60;
    public static int Day2Second = 24 * 60 * 60;
    public static int Day2MillionSecond = 24 * 60 * 60 * 1000;
    /// <summary>
    /// vip等级上限
    /// </summary>
    public static int VipLevelUpperLimit = 15;
    /// <summary>
    /// 金矿等级上限
    /// </summary>
    public static int GoldMineLevelUpperLimit = 10;
    /// <summary>
    /// 邮件数量上限
    /// </summary>
    public static int EmailNumberUpperLimit = 50;

    /// <summary>
    /// The Unix epoch moved forward eight hours, so adding a millisecond timestamp to it gives
    /// UTC+8 wall-clock time.
    /// </summary>
    private static DateTime UTC_BEIJING = new DateTime(1970,1,1,8,0,0);//北京时间

    public static string GetIntNumber(int num,int median)
    {
        // Left-pads with zeros up to median characters; a number already that long or longer is
        // returned unchanged. For example, (7, 2) gives "07" and (123, 2) gives "123".
        string str = num.ToString();
        int a = median-str.Length;

        for (int i=0;i< a;i++)
        {
            str= "0" + str;
        }
        
        return str;
    }
    /// <summary>
    /// 时间戳转日期
    /// </summary>
    /// <param name="ms">时间戳</param>
    /// <returns></returns>
    public static string GetDateByTime(long ms)
    {
        // ToShortDateString uses the current culture's short date pattern.
        return UTC_BEIJING.AddMilliseconds(ms).ToShortDateString();
    }

    public static string GetStringTime(int second, int length = 2)
    {
        // Minutes are not wrapped at an hour: 125 gives "02:05" and 3725 gives "62:05".
        int minutes = second / Minute2Second;
        int second1 = second % Minute2Second;

        return (GetIntNumber(minutes, length) + ":" + GetIntNumber(second1, length));
    }

    public static string GetStringHourTime(int second, int length)
    {
        // 3725 seconds gives hours 1, minutes 125/60 = 2 and seconds 5, which is "01:02:05" with
        // length 2.
        int hours = second / Hour2Second;
        int minutes = (second % Hour2Second) / Minute2Second;
        int second1 = second % Minute2Second;

        return (GetIntNumber(hours, length) + ":" + GetIntNumber(minutes, length) + ":" + GetIntNumber(second1, length));
    }

    public static string GetStringDateTime(long endsecond, int length)
    {
        // endsecond is compared with ServerTimeNow and divided by 1000 below, so it is an absolute
        // time in milliseconds.
        long last = endsecond - TimeManager.Instance.ServerTimeNow;

        // An end time that is now or already past shows dashes in place of each number.
        if (last <= 0)
        {
            return "--" + LS.StrWithCharp("activity_tian") +  "--" + LS.StrWithCharp("activity_shi") + "--" + LS.StrWithCharp("activity_fen");
        }

        // Leftover seconds are dropped. For example, 90,061,000 ms left gives 90,061 s, which is
        // day 1, hour 3,661/3,600 = 1 and minute 61/60 = 1.
        int second = (int)(last / 1000);

        int day = second / Day2Second;
        int hour = (second % Day2Second) / Hour2Second;
        int minutes = (second % Hour2Second) / Minute2Second;        

        return (GetIntNumber(day, length) + LS.StrWithCharp("activity_tian") + GetIntNumber(hour, length) + LS.StrWithCharp("activity_shi") + GetIntNumber(minutes, length) + LS.StrWithCharp("activity_fen"));
    }

    public static string GetStringHourTime2(long msecond, int length)
    {
        // Takes a remaining duration, not an end time; a duration of zero or less shows dashes.
        if (msecond <= 0)
        {
            return "--" + LS.StrWithCharp("activity_tian") + "--" + LS.StrWithCharp("activity_shi") + "--" + LS.StrWithCharp("activity_fen");
        }

        int second = (int)(msecond/1000);

        int hour = second / Hour2Second;
        int minutes = (second % Hour2Second) / Minute2Second;
        // Equals second % 60. The three padded parts are passed as the arguments of the localized
        // format string, and hours are not wrapped at a day.
        int second1 = (second % 3600) % 60;

        return string.Format(LS.StrWithCharp("nvshensongbao_05"), GetIntNumber(hour, length), GetIntNumber(minutes, length), GetIntNumber(second1, length));
    }

    /// <summary>
    /// 返回剩余时间（服务端时间）
    /// </summary>
    /// <param name="endTime">毫秒为单位的时间</param>
    /// <returns>小于0时表示已过期</returns>
    public static long GetRemindTime(long endTime)
    {
        // Returns the milliseconds left, 0 when endTime equals the server time, and -1 for any end
        // time already past.
        long timeLeft = endTime - TimeManager.Instance.ServerTimeNow;

        if (timeLeft < 0)
        {
            return -1;
        }

        return timeLeft;
    }

    public static string GetBigChaneseNumber(int num)
    {
        string numStr = string.Empty;
		// Maps 0 through 10 to localized strings; any other value gives an empty string.
		switch(num)
		{
		case 0:
            numStr = LS.Str("file_cs_GameUtils_0");
			break;
		case 1:
            numStr = LS.Str("file_cs_GameUtils_1");
			break;
		case 2:
            numStr = LS.Str("file_cs_GameUtils_2");
			break;
		case 3:
            numStr = LS.Str("file_cs_GameUtils_3");
			break;
		case 4:
            numStr = LS.Str("file_cs_GameUtils_4");
			break;
		case 5:
            numStr = LS.Str("file_cs_GameUtils_5");
			break;
		case 6:
            numStr = LS.Str("file_cs_GameUtils_6");
			break;
		case 7:
            numStr = LS.Str("file_cs_GameUtils_7");
			break;
		case 8:
            numStr = LS.Str("file_cs_GameUtils_8");
			break;
		case 9:
            numStr = LS.Str("file_cs_GameUtils_9");
			break;
		case 10:
            numStr = LS.Str("file_cs_GameUtils_10");
			break;
		}
        return numStr;
    }

    public static string GetBigSimpleChaneseNumber(int num)
    {
        string numStr = string.Empty;
        // Covers only 1 through 10; 0 and any other value give an empty string.
        switch (num)
        {
            case 1:
                numStr = LS.Str("file_cs_GameUtils_11");
                break;
            case 2:
                numStr = LS.Str("file_cs_GameUtils_12");
                break;
            case 3:
                numStr = LS.Str("file_cs_GameUtils_13");
                break;
            case 4:
                numStr = LS.Str("file_cs_GameUtils_14");
                break;
            case 5:
                numStr = LS.Str("file_cs_GameUtils_15");
                break;
            case 6:
                numStr = LS.Str("file_cs_GameUtils_16");
                break;
            case 7:
                numStr = LS.Str("file_cs_GameUtils_17");
                break;
            case 8:
                numStr = LS.Str("file_cs_GameUtils_18");
                break;
            case 9:
                numStr = LS.Str("file_cs_GameUtils_19");
                break;
            case 10:
                numStr = LS.Str("file_cs_GameUtils_20");
                break;
        }
        return numStr;
    }

    /// <summary>
    /// Finds the value after key K = p2 + "_" + AttrValueEnum.BASE + "_" in the comma list p1, up
    /// to the next comma. "K12,other" gives 12, "other,K7.5,more" gives 7.5, and a list without K
    /// gives 0.
    /// </summary>
    public static float GetAttribute(string p1, string p2)
    {
        Dictionary<string, string> att = new Dictionary<string, string>();
        
        // AttrValueEnum.BASE turns into its member name here. A key at index 0 reads the first
        // split piece up to a comma; a key found further on reads the piece after it. For example,
        // p1 "x,atk_BASE_7,y" with p2 "atk" splits into "x," and "7,y" and returns 7.
        string key1 = p2 + "_" + AttrValueEnum.BASE + "_";
        string[] p1_ = p1.Split(new string[] { key1 }, StringSplitOptions.RemoveEmptyEntries);
        int index1 = p1.IndexOf(key1, StringComparison.CurrentCultureIgnoreCase);
        if (index1 == 0)
        {
            int temp1 = p1.IndexOf(',');
            if (temp1 == -1)
            {
                return float.Parse(p1_[0], System.Globalization.CultureInfo.InvariantCulture);
            }
            else
            {
                string[] p1_1 = p1_[0].Split(new char[] {','});
                return float.Parse(p1_1[0], System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        if (index1 > 0)
        {
            string[] p1_1 = p1_[1].Split(new char[] {','});
            return float.Parse(p1_1[0], System.Globalization.CultureInfo.InvariantCulture);
        }

        return 0;
    }


    /// <summary>
    /// 当前未被使用的 深度值
    /// </summary>
    static int _curUnusedDepth = 100000;
    
    /// <summary>
    /// The counter starts at 100000 and is only ever increased, so each call returns one more than
    /// any value before it; the first call returns 100001.
    /// </summary>
    public static int NextUnusedDepth()
    {
        _curUnusedDepth++;
        return _curUnusedDepth;
    }

    public static int UnusedDepth
    {
        // Returns the last depth handed out (100000 before any call) without advancing the
        // counter.
        get
        {
            return _curUnusedDepth;
        }
    }

    /// <summary>
    /// 使物体及其子节点的深度由指定的深度开始重新排列
    /// </summary>
    /// <param name="go"></param>
    /// <param name="adjustment"></param>
    public static void AdjustDepth(GameObject go, int adjustment)
    {
        // Does nothing unless go itself has a UIPanel. All panels under it, go's own and inactive
        // ones included, are ordered by current depth and renumbered from adjustment upward:
        // depths 5, 2, 9 with adjustment 100 become 101, 100, 102. OrderBy is stable, so equal
        // depths keep their component order.
        if (go != null)
        {
            UIPanel p = go.GetComponent<UIPanel>();
            if (p != null)
            {
                UIPanel[] childrens = go.GetComponentsInChildren<UIPanel>(true);
                childrens = childrens.OrderBy(i => i.depth).ToArray();
                
                for (int n = 0; n < childrens.Length; n++)
                {
                    UIPanel pl = childrens[n];
                    pl.depth = adjustment + n;
                }
            }
        }
    }

    /// <summary>
    /// 在编辑器模式下手动调整shader，不要使用窗口的自动修复，因为这样会导致进入场景中时角色无法加载，黑像
    /// </summary>
    /// <param name="gameObject"></param>
    public static void ResetShader(GameObject gameObject)
    {
        // Runs only in the Windows editor and does nothing elsewhere. Every shared material on
        // skinned and plain mesh renderers, inactive ones included, has its shader looked up again
        // by name. Because the materials are shared, the change reaches every renderer that uses
        // them.
        if (Application.platform == RuntimePlatform.WindowsEditor)
        {
            SkinnedMeshRenderer[] skinnedMeshRendererList = gameObject.GetComponentsInChildren<SkinnedMeshRenderer>(true);
            if (skinnedMeshRendererList != null)
            {
                for (int i = 0; i < skinnedMeshRendererList.Length; i++)
                {
                    Material[] sharedMaterials = skinnedMeshRendererList[i].sharedMaterials;

                    if (sharedMaterials != null)
                    {
                        for (int mi = 0; mi < sharedMaterials.Length; mi++)
                        {
                            ResetShader(sharedMaterials[mi]);
                        }
                    }
                }
            }

            MeshRenderer[] meshRendererList = gameObject.GetComponentsInChildren<MeshRenderer>(true);
            if (meshRendererList != null)
            {
                for (int i = 0; i < meshRendererList.Length; i++)
                {
                    Material[] sharedMaterials = meshRendererList[i].sharedMaterials;

                    if (sharedMaterials != null)
                    {
                        for (int mi = 0; mi < sharedMaterials.Length; mi++)
                        {
                            ResetShader(sharedMaterials[mi]);
                        }
                    }
                }
            }
        }
    }

    private static void ResetShader(Material mat)
    {
        if (mat == null)
        {
            return;
        }

        // Shader.Find looks the name up among the shaders available at runtime; a failed lookup is
        // logged.
        Shader s = Shader.Find(mat.shader.name);

        if (s == null)
        {
            Debug.LogError("shader could not find ," + mat.shader.name);
        }

        mat.shader = s;
    }

    /// <summary>
    /// 用于检查mOutput_gotoData该数据。如果打开对应功能存在问题，数据返回false
    /// 
    /// 独立出来，将获取到VO数据改成函数参数。
    /// </summary>
    /// <param name="mData">Output_gotoData mData</param>
    /// <returns>bool</returns>
    public static bool CheckOutputGotoOpen(Output_gotoData mData)
    {
        // Stays false for any type or function_id that has no case.
        bool returnBool = false;

        // The type selects the kind of target. Types 1 and 8 check a function id against the
        // feature-open state. Types 2 to 4 need the city with target_id passed plus a feature, 5
        // needs the fort not closed, 6 accepts function ids 14 and 19 without any check, and 7
        // checks one feature.
        switch (mData.type)
        {
            case 1:
                // 功能开启
                switch (mData.function_id)
                {
                    // 擂台
                    case 3:
                        returnBool = GlobalData.FunctionOpenVO.GetState(EFunctions.Pvp);
                        break;
                    // 突击仓
                    case 43:
                        // Needs the feature to be open and the player to belong to a gang.
                        returnBool = GlobalData.FunctionOpenVO.GetState(EFunctions.Gang) && 
                            GlobalData.GangDataMng.HasGang();
                        break;
                    // 开辟
                    case 62:
                        returnBool = GlobalData.FunctionOpenVO.GetState(EFunctions.Farm);
                        break;
                    // 秘宝
                    case 34:
                        returnBool = GlobalData.FunctionOpenVO.GetState(EFunctions.MysteryCard);
                        break;
                    // 异族
                    case 50:
                        returnBool = GlobalData.FunctionOpenVO.GetState(EFunctions.FootStore);
                        break;
                    // Vip商店
                    case 61:
                        returnBool = GlobalData.FunctionOpenVO.GetState(EFunctions.VipShop);
                        break;
                    default:
                        break;
                }
                break;
            case 2:
                // 城市
                returnBool = GlobalData.CitySystemVo.CityDictionary[mData.target_id].IsPassed
                    && GlobalData.FunctionOpenVO.GetState(EFunctions.CityMarket); 
                break;
            case 3:
                // 城市
                returnBool = GlobalData.CitySystemVo.CityDictionary[mData.target_id].IsPassed 
                    && GlobalData.FunctionOpenVO.GetState(EFunctions.SweepCity);
                break;
            case 4:
                // 城市战
                returnBool = GlobalData.CitySystemVo.CityDictionary[mData.target_id].IsPassed
					&& GlobalData.FunctionOpenVO.GetState(EFunctions.CityWar1); 
				break;
            case 5:
                // 十字军
                returnBool = !GlobalData.CruciataVO.GetFrotById(mData.target_id).state
					.Equals(FortState.closed);
				break;
            case 6:
                // 寰宇FunctionOpenType
                switch (mData.function_id)
                {
                    case 14:
                    case 19:
                        returnBool = true;
                        break;
                    default:
                        break;
                }
                break;
            case 7:
                // 航海
                returnBool = GlobalData.FunctionOpenVO.GetState(EFunctions.BigSail); 
                break;
            case 8:// 活动type

                switch (mData.function_id)
            {
                // 捞钻石
                case 55:
                    returnBool = GlobalData.FunctionOpenVO.GetState(EFunctions.ScoopDiamond);
                    break;
                // 随机金字塔
                case 56:
                    returnBool = GlobalData.FunctionOpenVO.GetState(EFunctions.Pyramid);
                    break;
                // 奇幻竞技场
                case 57:
                    returnBool = GlobalData.FunctionOpenVO.GetState(EFunctions.Colosseum);
                    break;
                // 护送
                case 58:
                    returnBool = GlobalData.FunctionOpenVO.GetState(EFunctions.Escort);
                    break;
            }
                break;
        }

        return returnBool;
    }

 
    public static LinkedList<BroadcastVo> SortLinkedList(LinkedList<BroadcastVo> linkedlist, bool isAsc = true)
	{
		// Builds a new list by insertion sort and leaves the input list unchanged. Each item goes
		// before the first node it does not sort after, so items with equal priority end up in
		// reverse input order. For example, ascending on priorities 3a, 1, 3b gives 1, 3b, 3a.
		LinkedList<BroadcastVo> returnList = new LinkedList<BroadcastVo>();
		
		foreach (BroadcastVo l in linkedlist)
		{
			LinkedListNode<BroadcastVo> node = returnList.First;
			while (true)
			{
				if (isAsc) // 升序
				{
					if (node == null)
					{
						returnList.AddLast(l);
						break;
					}
					
					// Ascending: insert before the first node whose priority is at least the
					// item's, or append if there is none.
					if (l.priority <= node.Value.priority)
					{
						returnList.AddBefore(node, l);
						break;
					}
					
					node = node.Next;
				}
				else // 降序
				{
					if (node == null)
					{
						returnList.AddLast(l);
						break;
					}
					
					// Descending does the reverse: insert before the first node whose priority is
					// at most the item's.
					if (l.priority >= node.Value.priority)
					{
						returnList.AddBefore(node, l);
						break;
					}
					
					node = node.Next;
				}
			}
		}
		
		return returnList;
	}
}
