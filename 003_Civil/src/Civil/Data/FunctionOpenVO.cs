/*
 * Serves two roles. One instance acts as the registry, and each instance in its Functions list
 * describes a single feature with an id, type and unlock condition. ParseXml fills the registry
 * once from the function_open table. Open tests one entry against the player's level, finished
 * missions and VIP level. GetState and NotOpenTips look up an entry by EFunctions id to report
 * whether it is open, or why it is not.
 */
using System.Collections.Generic;

namespace Civil.Data
{
    [CustomLuaClass]
    public class FunctionOpenVO : IDispose
    {

        /// <summary>
        /// 开放的功能列表
        /// 用来判断某项功能是否开放
        /// </summary>
        public List<FunctionOpenVO> Functions = new List<FunctionOpenVO>();

        /// <summary>
        /// 小红点的功能是否开放
        /// </summary>
        public List<FunctionOpenVO> CachedOpenFunctions = new List<FunctionOpenVO>();

        public int ID;

        public Type type;

        Condition condition = new Condition();

        public string info;

        public FunctionOpenVO()
        {
        }

        /// <summary>
        /// 是否开放
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool GetState(EFunctions id)
        {
            for (int i = 0; i < Functions.Count; i++)
            {
                if (Functions[i].ID == (int)id)
                {
                    return Functions[i].Open;
                }
            }
            string x = string.Format(LS.Str("file_cs_FunctionOpenVO_0"), id);
            // An id with no entry in Functions is treated as open.
            return true;
        }

        public string NotOpenTips(EFunctions id)
        {
            for( int i = 0;i< Functions.Count; i++)
            {
                if (Functions[i].ID == (int)id)
                {
                    // Level is checked first. Otherwise the tip names the city of the condition's
                    // task mission; if that mission's where is 0, the previous task id is used
                    // instead. For example, TaskID 105 with where 0 falls back to task 104.
                    if(GlobalData.PlayerVo.Level < Functions[i].condition.Level)
                    {
                        return LS.Str("file_cs_FunctionOpenVO_1") + Functions[i].condition.Level;
                    }
                    else
                    {
                        int index = GlobalData.MissionDataMng.GetMissionById(Functions[i].condition.TaskID).where;
                        if (index == 0)
                            index = GlobalData.MissionDataMng.GetMissionById(Functions[i].condition.TaskID-1).where;
                        string cityName = GlobalData.CitySystemVo.CityDictionary[index].BaseData.name;
                        return LS.Str("file_cs_FunctionOpenVO_2") + cityName;
                    }
                }
            }
            // Returned when the id has no entry.
            return LS.Str("file_cs_FunctionOpenVO_3");
        }

        public override void Initialize()
        {
        }

        /// <summary>
        /// 这部分其实可以直接读数据，不过这么写可以避免以后某项功能的开放条件发生变动后，找不到相关信息。数据还是统一存储吧
        /// </summary>
        public int conditionLevel
        {
            get
            {
                return condition.Level;
            }
        }

        public int conditionTaskId
        {
            get
            {
                return condition.TaskID;
            }
        }

        public int conditionVipLevel
        {
            get
            {
                return condition.VipLevel;
            }
        }


        public void ParseXml()
        {
            // Only the first call loads; later calls return at once while Functions is non-empty.
            if (Functions.Count > 0)
                return;
            Dictionary<int, object> dic = (Dictionary<int, object>)DATA.GetItemsByFilename("function_open");
            var en = dic.GetEnumerator();
            while (en.MoveNext())
            {
                Function_openData data = (Function_openData)en.Current.Value;

                FunctionOpenVO one = new FunctionOpenVO();
                one.ID = data.id;
                // Type 1 maps to Big, and every other value maps to Small.
                one.type = data.type == 1 ? Type.Big : Type.Small;

                // Condition text is three comma-separated ints in the order task, level, VIP. For
                // example, "120,15,0" gives TaskID 120, Level 15 and VipLevel 0. Fewer than three
                // parts throws.
                string[] arr = data.condition.Split(',');
                one.condition.TaskID = int.Parse(arr[0]);
                one.condition.Level = int.Parse(arr[1]);
                one.condition.VipLevel = int.Parse(arr[2]);

                Functions.Add(one);
            }
        }

        public bool Open
        {
            get
            {
                // player level
                if (GlobalData.PlayerVo.Level < condition.Level)
                    return false;

                // Checks run in the order level, task, VIP. A TaskID of 0 returns true right after
                // the level check, so the VIP level is never tested for such entries.
                if (condition.TaskID == 0)
                    return true;

                // With no mission data yet, any entry that needs a task counts as closed.
                if (GlobalData.MissionDataMng.GCMissionVo == null)
                    return false;

                if (!GlobalData.MissionDataMng.GCMissionVo.IsFinish(condition.TaskID))
                {
                    return false;
                }

                if (GlobalData.VipMng.CurrentVipLevel < condition.VipLevel)
                    return false;

                return true;
            }
        }

        public override void Dispose(bool gc = false)
        {
            Functions.Clear();
            CachedOpenFunctions.Clear();
        }

        public enum Type : byte
        {
            /// <summary>
            /// 大功能
            /// </summary>
            Big = 0,

            /// <summary>
            /// 小功能
            /// </summary>
            Small = 1,
            // Values the callers use that the type lacked
            Invalid,
        }

        /// <summary>
        /// 条件
        /// </summary>
        public class Condition
        {
            public int TaskID;
            public int Level;
            public int VipLevel;
        }

    }
}
