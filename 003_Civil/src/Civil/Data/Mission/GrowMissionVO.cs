/*
 * Carries one growth mission's display data: its id, state and progress counters, plus the task
 * table fields used for ordering, prerequisites and jumps. The four-argument SetData fills
 * everything in one call. It reads the task row by the mission id, then passes the progress fields
 * to SetCompletion. The three-argument form sets only identity, static data and state.
 */
using System.Collections.Generic;
using UnityEngine;
namespace Civil.Data.Mission
{
    /// <summary>
    /// 成长任务VO
    /// </summary>
    public class GrowMissionVO
    {
        //任务静态数据
        public TaskData StaticData;

        //任务全局guid
        public int GUID;

        //任务状态  待完成 可领取
        public GrowMissionState State;
        //当前进度值
        public int ProgressNum;

        //总进度值
        public int CompletionNum;

        public int JumpType;

        /// <summary>
        /// Copied from the task row in the four-argument SetData; the three-argument form leaves it
        /// at zero.
        /// </summary>
        public int prevTaskId;

        public int order_num;

        public int show_num;

        public bool FinishShow;



        public GrowMissionVO()
        {
            
        }

        /// <summary>
        /// 成长任务赋值
        /// </summary>
        /// <param name="guid"></param>
        /// <param name="state"></param>
        public void SetData(int guid, GrowMissionState state, int progressNum, int completionNum)
        {
            GUID = guid;
            StaticData = GlobalData.MissionDataMng.GetMissionById(guid);
            State = state;
            // Reads the task table row separately from StaticData to copy the prerequisite and
            // ordering fields.
            var task = (TaskData)DATA.GetItemInFileById("task", GUID);
            prevTaskId = task.prevTaskId;
            order_num = task.order_num;
            show_num = task.show_num;
            
            // The mission id is also used as the task row key for the jump field.
            SetCompletion(guid, progressNum, completionNum);
        }

        public void SetData(int guid, int modelId, GrowMissionState state)
        {
            GUID = guid;
            StaticData = GlobalData.MissionDataMng.GetMissionById(modelId);
            State = state;
        }
        /// <summary>
        /// 返回当前任务奖励 IOutput的静态表数据，可直接使用
        /// </summary>
        /// <returns></returns>
        public List<OutputDataBaseVO> GetOutputs()
        {
            // StaticData must already be set by a SetData call.
            int OutId = this.StaticData.rewardOutPutId;
            return GlobalData.OutputDataMng.GetNewOutPut(OutId.ToString()).NewOwnLists;
        }
        /// <summary>
        /// 设置成长任务进度相关数据
        /// </summary>
        /// <param name="completionModelId"></param>
        /// <param name="progressNum"></param>
        /// <param name="completionNum"></param>
        public void SetCompletion(int completionModelId, int progressNum, int completionNum)
        {
            var task = (TaskData)DATA.GetItemInFileById("task", completionModelId);
            JumpType = task.jumpEvent;
            CompletionNum = completionNum;
            ProgressNum = progressNum;
        }
    }
}
