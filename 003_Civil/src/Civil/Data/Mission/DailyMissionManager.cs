/*
 * Keeps the player's daily missions keyed by mission id and rebuilds them from server mission
 * packets. Initialize must run before any other member, because it creates the dictionary that
 * Update, Remove, HasCanGetRewardMission and Dispose all use. The full-list Update clears the
 * dictionary and refills it. The add-mission Update inserts or overwrites single entries. Both
 * overloads skip any entry whose task table row is not of the daily type and build a
 * DailyMissionVO from the first progress record. HasCanGetRewardMission then scans the stored
 * entries for one that can be claimed.
 */
using System.Collections.Generic;
using UnityEngine;
namespace Civil.Data.Mission
{
    /// <summary>
    /// 日常任务管理器
    /// </summary>
    public class DailyMissionManager : IDispose
    {
        /// <summary>
        /// Maps each mission id to its view object; it stays null until Initialize runs.
        /// </summary>
        private Dictionary<int, DailyMissionVO> dicDailyMissions;

        public DailyMissionManager()
        {
            
        }

        public Dictionary<int, DailyMissionVO> DicDailyMissions
        {
            get
            {
                return dicDailyMissions;
            }
        }

        public override void Initialize()
        {
            dicDailyMissions = new Dictionary<int, DailyMissionVO>();
        }

        /// <summary>
        /// 是否有日常任务可领取
        /// </summary>
        public bool HasCanGetRewardMission
        {
            get
            {
                // Returns at the first entry in the Reward state; an empty dictionary gives false.
                foreach(var dailyMission in dicDailyMissions)
                {
                    if(dailyMission.Value.State == DailyMissionState.Reward)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        public void Remove(int id)
        {
            // Dictionary.Remove ignores an id that is not present, so removing twice is harmless.
            dicDailyMissions.Remove(id);
        }

        /// <summary>
        /// Replaces the whole daily set with the contents of a full mission packet, so entries from
        /// earlier calls do not survive.
        /// </summary>
        public void Update(C2013_GC_GET_MISSIONS data)
        {
            //未完成任务
            dicDailyMissions.Clear();
            
            // data.missionList is read without a null check, so the packet must carry an array
            // here, even an empty one.
            for (int i = 0; i < data.missionList.Length; i++)
            {
                listMission mission = data.missionList[i];
                if (mission == null)
                {
                    UnityEngine.Debug.LogError("error:one of missions is null ");
                    continue;
                }
                // Looks up the task table row by mission id so that only daily missions are kept;
                // grow missions in the same packet are picked up by GrowMissionManager instead.
                var tsak = (TaskData)DATA.GetItemInFileById("task", mission.missionId);
                if (tsak.taskType != GcMissionVo.MissionType_DAILY)
                {
                    continue;
                }
                DailyMissionVO vo = new DailyMissionVO();

                byte missionState = mission.missionState;
                // Only the first progress record is used; a mission with no progress records is
                // logged and left out of the dictionary.
                if (mission.missionProgressList.Length <= 0)
                {
                    UnityEngine.Debug.LogError("error:one of mission.missionProgressList.Length < 0 ");
                    continue;
                }
                listMissionProgress missionProgressList = mission.missionProgressList[0];
                // A state below WAIT_SUBMIT means the mission is still in progress, and a state
                // equal to it means the reward can be claimed. For example, a lower state with
                // progress 3 of 5 gives an Unfinished entry with ProgressNum 3 and CompletionNum
                // 5.
                if (missionState < GcMissionVo.MissionState_WAIT_SUBMIT)
                {
                    vo.SetData(mission.missionId, DailyMissionState.Unfinished, missionProgressList.curProgress, missionProgressList.maxProgress);
                }
                if (missionState == GcMissionVo.MissionState_WAIT_SUBMIT)
                {
                    vo.SetData(mission.missionId, DailyMissionState.Reward, missionProgressList.curProgress, missionProgressList.maxProgress);
                }
                // The dictionary was cleared at the start of this call, so this Add throws only if
                // the packet lists the same mission id twice.
                dicDailyMissions.Add(mission.missionId, vo);
            }

            // Finished missions arrive in a separate list that carries no progress record.
            for (int i = 0; i < data.finishMissionList.Length; i++)
            {
                listFinishMission mission = data.finishMissionList[i];
                if (mission == null)
                {
                    UnityEngine.Debug.LogError("error:one of missions is null ");
                    continue;
                }
                var tsak = (TaskData)DATA.GetItemInFileById("task", mission.missionId);
                if (tsak.taskType != GcMissionVo.MissionType_DAILY)
                {
                    continue;
                }
                DailyMissionVO vo = new DailyMissionVO();

                // Finished missions are fixed at FINISH, so neither SetData branch runs and the vo
                // is not added.
                byte missionState = GcMissionVo.MissionState_FINISH;
                if (missionState < GcMissionVo.MissionState_WAIT_SUBMIT)
                {
                    vo.SetData(mission.missionId, DailyMissionState.Unfinished);
                }
                if (missionState == GcMissionVo.MissionState_WAIT_SUBMIT)
                {
                    vo.SetData(mission.missionId, DailyMissionState.Reward);
                }
                if (missionState > GcMissionVo.MissionState_WAIT_SUBMIT)
                {
                    continue;
                }
                //完成任务
                dicDailyMissions.Add(mission.missionId, vo);
            }
        }

        /// <summary>
        /// Merges newly added daily missions into the existing set without clearing it.
        /// </summary>
        public void Update(C2013_GC_ADD_MISSION data)
        {
            for (int i = 0; i < data.missionAddList.Length; i++)
            {
                listAddMission mission = data.missionAddList[i];
                if (mission == null)
                {
                    UnityEngine.Debug.LogError("error:one of missions is null ");
                    continue;
                }
                var tsak = (TaskData)DATA.GetItemInFileById("task", mission.missionId);
                if (tsak.taskType != GcMissionVo.MissionType_DAILY)
                {
                    continue;
                }
                DailyMissionVO vo = new DailyMissionVO();

                // Uses the same state mapping and first-progress-record rule as the full update.
                byte missionState = mission.missionState;
                if (mission.missionProgressList.Length <= 0)
                {
                    UnityEngine.Debug.LogError("error:one of mission.missionProgressList.Length < 0 ");
                    continue;
                }
                listMissionProgress missionProgressList = mission.missionProgressList[0];
                if (missionState < GcMissionVo.MissionState_WAIT_SUBMIT)
                {
                    vo.SetData(mission.missionId, DailyMissionState.Unfinished, missionProgressList.curProgress, missionProgressList.maxProgress);
                }
                if (missionState == GcMissionVo.MissionState_WAIT_SUBMIT)
                {
                    vo.SetData(mission.missionId, DailyMissionState.Reward, missionProgressList.curProgress, missionProgressList.maxProgress);
                } 
                // An id that is already present is overwritten with the fresh view object, so a
                // repeated add packet for one mission does not throw.
                if(!dicDailyMissions.ContainsKey(mission.missionId))
                {
                    dicDailyMissions.Add(mission.missionId, vo);
                }
                else
                {
                    dicDailyMissions[mission.missionId] = vo;
                }
                
            }
        }

        /// <summary>
        /// Empties the dictionary but keeps the instance, so a later Update can refill it without
        /// calling Initialize again.
        /// </summary>
        public void Dispose(bool gc = false)
        {
            dicDailyMissions.Clear();
        }
    }
}
