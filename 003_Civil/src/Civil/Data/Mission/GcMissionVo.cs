/*
 * Tracks the player's missions: missions in progress keyed by missionId, plus a list of finished
 * mission ids. InitData merges a server mission message into both collections and keeps only
 * main-type missions in the map. After that, AddMission, DeleteMissionById and the finished-id
 * methods keep the collections current. Type-based queries look up each mission's row in the task
 * table on every call to read its taskType, while state queries read missionState from the mission
 * objects. Dispose empties both collections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Civil.Data.Mission
{
    /// <summary>
    /// 任务值对象
    /// </summary>
    public class GcMissionVo : IDispose
    {
        /// <summary>
        /// State and type codes are mutable static bytes, compared against missionState and
        /// taskType.
        /// </summary>
        public static byte MissionState_ACCEPT = 1;         //已接受
        public static byte MissionState_WAIT_SUBMIT = 2;    //等待提交
        public static byte MissionState_FINISH = 3;         //完成

        /// <summary>
        /// It is never assigned, so it holds 0.
        /// </summary>
        public static byte MissionState_NONE;          //暂无任务

        public static byte MissionType_MAIN = 1;//主线任务
        public static byte MissionType_GROW = 2; //成长任务
        public static byte MissionType_DAILY = 3; //日常任务

        private float f_coolingTime;                //剩余冷却时间
        private int wantedFinishSchedule;           //期望完成进度
        private List<int> list_finishMission;       //己完成任务列表
        private Dictionary<int, listMission> map_listMission = new Dictionary<int, listMission>();//正在进行的任务字典

        public float CoolingTime
        {
            get { return f_coolingTime; }
            set { f_coolingTime = value; }
        }

        public int WantedFinishSchedule
        {
            get { return wantedFinishSchedule; }
            set { wantedFinishSchedule = value; }
        }

        public GcMissionVo()
        {
            map_listMission = new Dictionary<int, listMission>();
            list_finishMission = new List<int>();
        }

        /// <summary>
        /// 根据任务Id获取一个任务对象
        /// </summary>
        public listMission GetMissionById(int id)
        {
            if (map_listMission.ContainsKey(id))
            {
                return map_listMission[id];
            }
            return null;
        }

        /// <summary>
        /// 根据任务类ID获取一个任务对象
        /// </summary>
        public List<listMission> GetMissionByType(byte type)
        {
           // Every mission id must exist in the task table, because the looked-up row is cast and
           // then dereferenced. The returned list is a new snapshot.
           return map_listMission.Values.Where(data0 => ((TaskData)DATA.GetItemInFileById("task",data0.missionId)).taskType == type).ToList();
        }

        /// <summary>
        /// 根据任务类型和任务状态获取任务对象列表
        /// </summary>
        public List<listMission> GetMissionByTypeState(byte type, byte state)
        {
            // Uses the same table lookup as GetMissionByType plus a missionState match; for
            // example, type 1 with state 3 gives the finished main missions still in the map.
            return map_listMission.Values.Where(data0 => ((TaskData)DATA.GetItemInFileById("task", data0.missionId)).taskType == type && data0.missionState == state).ToList();
        }

        /// <summary>
        /// 根据任务状态获取一个任务对象列表
        /// </summary>
        public List<listMission> GetMissionByState(byte state)
        {
            // Builds a new list, so callers can change it without affecting the map.
            List<listMission> result = new List<listMission>();
            Dictionary<int, listMission>.Enumerator enumerator = map_listMission.GetEnumerator();
            while (enumerator.MoveNext())
            {
                listMission data = enumerator.Current.Value;
                if (data.missionState == state)
                {
                    result.Add(data);
                }
            }
            return result;
        }

        /// <summary>
        /// 添加一个任务
        /// </summary>
        public void AddMission(listMission mission)
        {
            // A mission whose id is already stored replaces the stored object instead of throwing.
            if (map_listMission.ContainsKey(mission.missionId))
            {
                map_listMission[mission.missionId] = mission;
            }
            else
            {
                map_listMission.Add(mission.missionId, mission);
            }
        }

        /// <summary>
        /// 根据任务Id从字典中移除一个任务
        /// </summary>
        public void DeleteMissionById(int id)
        {
            if (map_listMission.ContainsKey(id))
            {
                map_listMission.Remove(id);
            }
            else
            {
                // A missing id is logged as an error rather than thrown.
                Debug.LogError("任务列表无此 " + id + " 任务，无法移除!");
            }
        }

        /// <summary>
        /// 加入己完成任务
        /// </summary>
        public void AddFinishMissionById(int id)
        {
            // Ids are kept unique, so adding the same id twice has no further effect.
            if (!this.list_finishMission.Contains(id))
            {
                this.list_finishMission.Add(id);
            }
        }

        /// <summary>
        /// 移除已完成任务
        /// </summary>
        public void DeleteFinishMissionById(int id)
        {
            if (this.list_finishMission.Contains(id))
            {
                this.list_finishMission.Remove(id);
            }
        }

        /// <summary>
        /// 判断是否己完成任务
        /// </summary>
        public bool IsFinish(int id)
        {
            if (this.list_finishMission.Contains(id))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        public void InitData(C2013_GC_GET_MISSIONS data)
        {
            // Missions are merged into the existing map without clearing it first, so entries from
            // an earlier call remain. Only missions whose task row has taskType MissionType_MAIN
            // are stored; growth and daily missions in the message are dropped.
            for (int i = 0, count=data.missionList.Length; i <count; i++)
            {
                listMission missData = data.missionList[i];
                TaskData csvData = ((TaskData)DATA.GetItemInFileById("task", data.missionList[i].missionId));
                //主要任务
                if (csvData.taskType == MissionType_MAIN)
                {
                    //以任务Id为键将任务对象存入字典中
                    if (map_listMission.ContainsKey(missData.missionId))
                    {
                        map_listMission[missData.missionId] = missData;
                    }
                    else
                    {
                        map_listMission.Add(missData.missionId, missData);
                    }
                }
            }

            // Finished ids are appended without duplicates.
            for (int i = 0,count=data.finishMissionList.Length; i < count; i++)
            {
                listFinishMission missData = data.finishMissionList[i];
                if (!this.list_finishMission.Contains(missData.missionId))
                {
                    this.list_finishMission.Add(missData.missionId);
                }
            }
        }

        public override void Dispose(bool gc = false)
        {
            map_listMission.Clear();
            list_finishMission.Clear();
        }

        //判断该类任务是否有完成的任务
        public bool FinishedMissionType(byte type)
        {
            // Counts missions of this type in state FINISH within the in-progress map; the
            // finished-id list is not checked.
            var finishedCount = GetMissionByTypeState(type, MissionState_FINISH).Count;

            return finishedCount > 0;
        }
    }
}
