/*
 * Holds one daily mission's display data: its id, its state, its progress counters, and the task
 * table fields used for jump, finish display and experience. The four-argument SetData fills
 * identity and static data through the three-argument overload, then fills progress and task
 * fields through SetCompletion. The two-argument form leaves the progress fields at zero.
 */
using System.Collections.Generic;
using Civil.Data;
using UnityEngine;
namespace Civil.Data.Mission
{
    /// <summary>
    /// 日常任务VO
    /// </summary>
    public class DailyMissionVO
    {
        //任务全局guid
        public int GUID;
        //当前进度值
        public int ProgressNum;
        //总进度值
        public int CompletionNum;
        //跳转关联id
        public int JumpType;
        //任务静态数据
        public TaskData StaticData;
        //任务状态  待完成 可领取
        public DailyMissionState State;

        /// <summary>
        /// Copied from the task row's finishShow field in SetCompletion.
        /// </summary>
        public int isFinishShow;
        public int missionExp;

        public DailyMissionVO()
        {
            
        }
        public void SetData(int modelId, DailyMissionState state)
        {
            // The mission id serves as both the GUID and the key for the static data.
            SetData( modelId, modelId,state);
        }

        public void SetData(int modelId, DailyMissionState state, int progressNum, int completionNum)
        {
            SetData(modelId, modelId, state);
            // SetCompletion reads the task table again by the same id, this time for the jump,
            // finish-show and experience fields.
            SetCompletion(modelId, progressNum, completionNum);
        }

        /// <summary>
        /// 日常任务赋值
        /// </summary>
        /// <param name="guid"></param>
        /// <param name="modelId"></param>
        /// <param name="state"></param>
        public  void SetData(int guid, int modelId, DailyMissionState state)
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
            // StaticData must already be set by a SetData call. The reward output id is passed to
            // the output lookup as a string.
            int OutId = this.StaticData.rewardOutPutId;
            return GlobalData.OutputDataMng.GetNewOutPut(OutId.ToString()).NewOwnLists;
        }

        /// <summary>
        /// 设置日常任务进度相关数据
        /// </summary>
        /// <param name="modelId"></param>
        /// <param name="progressNum"></param>
        /// <param name="completionNum"></param>
        public void SetCompletion(int modelId, int progressNum, int completionNum)
        {
            var task = (TaskData)DATA.GetItemInFileById("task", modelId);
            JumpType = task.jumpEvent;
            isFinishShow = task.finishShow;
            missionExp = task.exp;
            CompletionNum = completionNum;
            ProgressNum = progressNum;
        }
    }

}
