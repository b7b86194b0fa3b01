/*
 * Tracks growth-type missions in two dictionaries split by state: missions still in progress and
 * missions whose reward can be claimed. Initialize creates both dictionaries. The two Update
 * overloads clear and rebuild them from a packet. AddGrowMission adds entries from a packet of new
 * missions without clearing. Each pass filters by task table type, so daily missions in the same
 * packets are ignored here.
 */
using System.Collections.Generic;
using UnityEngine;
namespace Civil.Data.Mission
{
    /// <summary>
    /// 成长任务管理器
    /// </summary>
    public class GrowMissionManager : IDispose
    {

        public GrowMissionManager()
        {

        }


        /// <summary>
        /// Holds missions whose server state is below WAIT_SUBMIT.
        /// </summary>
        public Dictionary<int, GrowMissionVO> UnfinishedMissions { get; private set; }
        /// <summary>
        /// Holds missions whose server state equals WAIT_SUBMIT; missions with higher states go
        /// into neither dictionary.
        /// </summary>
        public Dictionary<int, GrowMissionVO> RewardMissions { get; private set; }


        /// <summary>
        /// 是否有成长任务可领取
        /// </summary>
        public bool HasCanGetRewardMission
        {
            get
            {
                // Only the count is checked, so this takes constant time, unlike the scan in the
                // daily manager.
                return RewardMissions.Count > 0;
            }
        }

        public override void Initialize()
        {
            UnfinishedMissions = new Dictionary<int, GrowMissionVO>();
            RewardMissions = new Dictionary<int, GrowMissionVO>();
        }

        //更新成长任务数据
        public void Update(C2013_GC_GET_MISSIONS data)
        {
            // Both dictionaries are emptied before the null check, so a packet without a mission
            // list leaves the manager with no growth missions.
            UnfinishedMissions.Clear();
            RewardMissions.Clear();
            if (data.missionList == null)
                return;
            for (int i = 0; i < data.missionList.Length; i++)
            {
                listMission mission = data.missionList[i];
                if (mission == null)
                {
                    UnityEngine.Debug.LogError("error:one of missions is null ");
                    return;
                }
                var tsak = (TaskData)DATA.GetItemInFileById("task", mission.missionId);
                if (tsak.taskType != GcMissionVo.MissionType_GROW)
                {
                    continue;
                }
                GrowMissionVO vo = new GrowMissionVO();

                byte missionState = mission.missionState;
                // Progress comes only from the first progress record.
                if (missionState < GcMissionVo.MissionState_WAIT_SUBMIT)
                {
                    vo.SetData(mission.missionId, GrowMissionState.Unfinished, mission.missionProgressList[0].curProgress, mission.missionProgressList[0].maxProgress);
                    UnfinishedMissions.Add(mission.missionId,vo);
                }
                if (missionState == GcMissionVo.MissionState_WAIT_SUBMIT)
                {
                    vo.SetData(mission.missionId, GrowMissionState.Reward, mission.missionProgressList[0].curProgress, mission.missionProgressList[0].maxProgress);
                    RewardMissions.Add(mission.missionId, vo);
                }
            }
        }

        public void Update(C2013_GC_MISSION_UPDATE data)
        {
            // Applies the same rebuild rules as the full-list overload, here to a mission-update
            // packet.
            UnfinishedMissions.Clear();
            RewardMissions.Clear();
            if (data.missionList == null)
                return;
            for (int i = 0; i < data.missionList.Length; i++)
            {
                listMission mission = data.missionList[i];
                if (mission == null)
                {
                    UnityEngine.Debug.LogError("error:one of missions is null ");
                    continue;
                }
                var tsak = (TaskData)DATA.GetItemInFileById("task", mission.missionId);
                if (tsak.taskType != GcMissionVo.MissionType_GROW)
                {
                    continue;
                }
                GrowMissionVO vo = new GrowMissionVO();

                byte missionState = mission.missionState;
                if (missionState < GcMissionVo.MissionState_WAIT_SUBMIT)
                {
                    vo.SetData(mission.missionId, GrowMissionState.Unfinished, mission.missionProgressList[0].curProgress, mission.missionProgressList[0].maxProgress);
                    UnfinishedMissions.Add(mission.missionId,vo);
                }
                if (missionState == GcMissionVo.MissionState_WAIT_SUBMIT)
                {
                    vo.SetData(mission.missionId, GrowMissionState.Reward, mission.missionProgressList[0].curProgress, mission.missionProgressList[0].maxProgress);
                    RewardMissions.Add(mission.missionId,vo);
                }
            }
        }

        public void AddGrowMission(C2013_GC_ADD_MISSION data)
        {
            // A null add list is ignored and the existing entries are kept.
            if (data.missionAddList == null) 
                return;
            int i = 0;
            for (int count = data.missionAddList.Length; i < count; i++)
            {
                listAddMission mission = data.missionAddList[i];
                if (mission == null)
                {
                    UnityEngine.Debug.LogError("error:one of missions is null ");
                    continue;
                }
                var tsak = (TaskData)DATA.GetItemInFileById("task", mission.missionId);
                if (tsak.taskType != GcMissionVo.MissionType_GROW)
                {
                    continue;
                }
                GrowMissionVO vo = new GrowMissionVO();

                byte missionState = mission.missionState;
                // Add is used rather than the indexer, so this throws if the id is already stored
                // in the same dictionary.
                if (missionState < GcMissionVo.MissionState_WAIT_SUBMIT)
                {
                    vo.SetData(mission.missionId, GrowMissionState.Unfinished, mission.missionProgressList[0].curProgress, mission.missionProgressList[0].maxProgress);
                    UnfinishedMissions.Add(mission.missionId, vo);
                }
                if (missionState == GcMissionVo.MissionState_WAIT_SUBMIT)
                {
                    vo.SetData(mission.missionId, GrowMissionState.Reward, mission.missionProgressList[0].curProgress, mission.missionProgressList[0].maxProgress);
                    RewardMissions.Add(mission.missionId, vo);
                }
            }
        }

        /// <summary>
        /// Clears both dictionaries without discarding them, so a later Update can reuse them.
        /// </summary>
        public override void Dispose(bool gc = false)
        {
            UnfinishedMissions.Clear();
            RewardMissions.Clear();
        }

    }
}
