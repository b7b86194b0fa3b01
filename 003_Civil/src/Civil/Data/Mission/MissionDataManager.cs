/*
 * Loads the task and dialogue tables into lookup dictionaries and answers mission queries against
 * them and against the server mission state held in GCMissionVo. Initialize calls InitData and
 * resets the list of pushed mission ids. InitData groups dialogue rows into lists by dialogue id
 * and indexes task rows by id twice, once for missions and once for conditions. The main-mission
 * queries read GCMissionVo, return a blank TaskData or null when nothing matches, and otherwise
 * pick the first entry or the one with the highest id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Civil.Data.Mission
{
    public class MissionDataManager : IDispose
    {
        /// <summary>
        /// Holds the same task rows as map_missions, filled by a second pass over the task table.
        /// </summary>
        public Dictionary<int, TaskData> conditions;
        private Dictionary<int, List<DialogueData>> dialogues;

        /// <summary>
        /// Holds mission guid strings pushed by the server with status changes. It is created on
        /// the first Initialize and cleared on every Initialize.
        /// </summary>
        private List<string> GC_MISSION_PUSH_STATUS_list;

        private GcMissionVo gcMissionVo;
        private Dictionary<int, TaskData> map_missions;
        public MissionDataManager()
        {

        }

        /// <summary>
        /// 任务服务器推送任务状态修改MissionGuid集合
        /// </summary>
        public List<string> GC_MISSION_PUSH_STATUS_List
        {
            get { return GC_MISSION_PUSH_STATUS_list; }
        }


        public override void Initialize()
        {
            InitData();

            if (GC_MISSION_PUSH_STATUS_list == null)
            {
                GC_MISSION_PUSH_STATUS_list = new List<string>();
            }
            GC_MISSION_PUSH_STATUS_list.Clear();
        }

        public GcMissionVo GCMissionVo
        {
            get { return gcMissionVo; }
            set
            {
                gcMissionVo = value;
            }
        }

        public TaskData GetMissionById(int id)
        {
            // An unknown id yields a new empty TaskData rather than null, so callers can read its
            // fields without a null check.
            if (!MapMissions.ContainsKey(id))
            {
                return new TaskData();
            }
            return MapMissions[id];
        }

        public Dictionary<int, TaskData> MapMissions
        {
            get
            {
                if (map_missions == null || map_missions.Count > 0)
                {
                    InitData();
                }
                return map_missions;
            }
        }

        public TaskData GetMainMission()
        {
            // Reads the server state through GlobalData.MissionDataMng rather than this instance's
            // own field.
            if (GlobalData.MissionDataMng.GCMissionVo != null)
            {
                // Only the first accepted main mission is used. If there is none, or no server
                // state yet, a blank TaskData is returned.
                var list = GlobalData.MissionDataMng.GCMissionVo.GetMissionByTypeState(GcMissionVo.MissionType_MAIN, GcMissionVo.MissionState_ACCEPT);
                if (list.Count == 0)
                {
                    return new TaskData();
                }
                TaskData vo = GlobalData.MissionDataMng.GetMissionById(list[0].missionId);

                return vo;
            }
            return new TaskData();
        }

        public TaskData GetMainMissionBaseData()
        {
            if (GlobalData.MissionDataMng.GCMissionVo != null)
            {
                // Sorting by mission id in descending order picks the highest id among missions of
                // type 0. For example, ids 1001, 1003 and 1002 yield 1003.
                var list = GlobalData.MissionDataMng.GCMissionVo.GetMissionByType(0);
                if (list.Count == 0)
                {
                    return new TaskData();
                }
                list = list.OrderByDescending(data => data.missionId).ToList();
                TaskData vo = GlobalData.MissionDataMng.GetMissionById(list[0].missionId);

                return vo;
            }
            return new TaskData();
        }

        /// <summary>
        /// 获取未领取奖励的主线任务
        /// </summary>
        /// <returns></returns>
        public listMission GetPushUpMainMission()
        {
            if (GlobalData.MissionDataMng.GCMissionVo == null)
            {
                return null;
            }

            var list = GlobalData.MissionDataMng.GCMissionVo.GetMissionByTypeState(GcMissionVo.MissionType_MAIN, GcMissionVo.MissionState_WAIT_SUBMIT);
            if (list.Count == 0)
            {
                return null;
            }
            // Returns the first main mission waiting for reward submission; null comes back when
            // there is none or no server state is held.
            return list[0];
        }

        public List<DialogueData> GetDialogueById(int id)
        {
            // ToList returns a new list, so callers can change it without touching the cache. An
            // id with no dialogue rows throws KeyNotFoundException.
            return dialogues[id].ToList();
        }

        public TaskData GetConditionById(int id)
        {
            // Uses indexer access, so an unknown id throws instead of returning a blank row the
            // way GetMissionById does.
            return conditions[id];
        }

        private void InitData()
        {
            // Skips the reload when missions are already loaded; otherwise all three dictionaries
            // are replaced together.
            if (map_missions != null && map_missions.Count > 0)
            {
                return;
            }

            map_missions = new Dictionary<int, TaskData>();
            dialogues = new Dictionary<int, List<DialogueData>>();
            conditions = new Dictionary<int, TaskData>();
            Dictionary<int, System.Object> MissionMapDic = (Dictionary<int, System.Object>)DATA.GetItemsByFilename("task");
            foreach (KeyValuePair<int, System.Object> item in MissionMapDic)
            {
                TaskData data = (TaskData)item.Value;
                // Add throws if two task rows share an id.
                map_missions.Add(data.id, data);
            }

            Dictionary<int, System.Object> DialogueMapDic = (Dictionary<int, System.Object>)DATA.GetItemsByFilename("dialogue");
            foreach (KeyValuePair<int, System.Object> item in DialogueMapDic)
            {
                DialogueData data = (DialogueData)item.Value;
                // Rows that share a dialogue_id are collected into one list in the table's
                // enumeration order.
                if (dialogues.ContainsKey(data.dialogue_id))
                {
                    dialogues[data.dialogue_id].Add(data);
                }
                else
                {
                    var dialogue = new List<DialogueData>();
                    dialogue.Add(data);
                    dialogues.Add(data.dialogue_id, dialogue);
                }

            }

            Dictionary<int, System.Object> ConditionMapDic = (Dictionary<int, System.Object>)DATA.GetItemsByFilename("task");
            foreach (KeyValuePair<int, System.Object> item in ConditionMapDic)
            {
                TaskData data = (TaskData)item.Value;
                conditions.Add(data.id, data);
            }
        }

        public override void Dispose(bool gc=false)
        {
            // Initialize must have run first, because the list and dictionaries are used here
            // without null checks. They stay allocated after clearing, so the next InitData call
            // sees empty maps and reloads.
            GC_MISSION_PUSH_STATUS_list.Clear();
            conditions.Clear();
            dialogues.Clear();
            map_missions.Clear();
            if (gcMissionVo != null)
            {
                gcMissionVo.Dispose();
                gcMissionVo = null;
            }
        }
    }
}
