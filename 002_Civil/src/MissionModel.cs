/*
 * Keeps client mission state in step with the server for main, daily and growth missions. Init
 * registers the reply handlers, and the CG_ methods send requests. GC_GET_MISSIONS replaces
 * GlobalData.MissionDataMng.GCMissionVo with a fresh snapshot and refreshes the daily and growth
 * managers. Update, add and submit replies instead patch the same stores in place and broadcast
 * MissionEvent notices. A main mission that reaches the wait-submit state is submitted
 * automatically, and GC_SUBMIT_MISSION then finishes it. Two fields carry request data into
 * replies, so each reply reads whatever the latest request stored.
 */
using System.Collections.Generic;
using Civil.Data.Mission;
using UnityEngine;
using Civil.Data.Scene;


public class MissionModel
{
    private MissionModel()
    {

    }
    /// <summary>
    /// Submitting this main mission also logs a mission start via SDKLogData, just before its
    /// completion log.
    /// </summary>
    public const int FASET_MAIN_MISSION_ID = 110000;

    public static readonly MissionModel Instance = new MissionModel();
    
    public void Init()
    {
        NetService.Add(20131002,GC_GET_MISSIONS);
        NetService.Add(20131010,GC_MISSION_TALK);
        NetService.Add(20131006,GC_MISSION_UPDATE);
        NetService.Add(20131004,GC_SUBMIT_MISSION);
        NetService.Add(20131008,GC_ADD_MISSION);
        NetService.Add(20131014, GC_FRISH_BATTLE);
        NetService.Add(20131012, GC_MISSION_PLAYER_NAME);
        NetService.Add(20010144, GC_OUTPUT_REWARD);
    }

    /// <summary>
    /// What the server granted (a submitted mission's reward among others) goes to the output
    /// totals, which the reward popup (CommonPopupWindow) shows in its mission-reward turn.
    /// </summary>
    private void GC_OUTPUT_REWARD(object obj)
    {
        C2001_GC_OUTPUT_REWARD vo = (C2001_GC_OUTPUT_REWARD)obj;
        if (vo.status != ErrorCode.kSuccess)
        {
            return;
        }
        GlobalData.OutputDataMng.SetOutPutRewardData(vo);
        // Failures are dropped with no tooltip. On success the totals are stored before the
        // broadcast, which carries vo.source as its int argument.
        Messenger.Broadcast<int>(UnifyAwardEvent.GetUnifyAwardListByOutputId.ToString(), vo.source);
    }

    private void GC_MISSION_PLAYER_NAME(object obj)
    {
        C2013_GC_MISSION_PLAYER_NAME vo = (C2013_GC_MISSION_PLAYER_NAME)obj;
        if (vo.status != ErrorCode.kSuccess)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(vo.status));
            TaskData data = GlobalData.MissionDataMng.GetMainMission();
            // On a rejected name, the error is shown and the name dialogue reopens on the current
            // main mission so another name can be entered.
            NameDialogurePanel panel = WindowStack.Instance.OpenWindow(WindowResId.NameDialogurePanel, null, false) as NameDialogurePanel;
            panel.ShowInputName(data);
            return;
        }
        // The name applied is the one CG_MISSION_PLAYER_NAME stored in changename. If two requests
        // overlap, both replies apply the later name.
        GlobalData.PlayerVo.playerName = changename;
        Messenger.Broadcast(PlayerInformationEvent.onUpdatePlayerName.ToString());
        Messenger.Broadcast("sdk_create_player");
    }

    /// <summary>
    /// Written by CG_MISSION_PLAYER_NAME and read by GC_MISSION_PLAYER_NAME on success.
    /// </summary>
    string changename;
    /// <summary>
    /// Written by CG_MISSION_TALK, because the talk request carries only the talk id, and read by
    /// GC_MISSION_TALK to find the mission.
    /// </summary>
    int missionId_;
    private void GC_GET_MISSIONS (object val)
    {
        C2013_GC_GET_MISSIONS vo = (C2013_GC_GET_MISSIONS)val;
        if (vo.status != ErrorCode.kSuccess) {
            return;
        }

        GcMissionVo data = new GcMissionVo();
        data.InitData(vo);
        // The whole snapshot is replaced. Later handlers look missions up through GCMissionVo, so
        // listMission objects from an older snapshot no longer receive state changes.
        GlobalData.MissionDataMng.GCMissionVo = data;

        if (GlobalData.MissionDataMng.GCMissionVo != null)
        {
            TaskData mainData = GlobalData.MissionDataMng.GetMainMission();
            // The daily and growth managers read the same reply before their broadcasts fire, so
            // listeners see fresh data; me_get_mission carries the new snapshot itself.
            GlobalData.DailyMissionMng.Update(vo);
            Messenger.Broadcast(MissionEvent.DAILY_MISSION_UPDATE.ToString());

            GlobalData.GrowMissionMng.Update(vo);
            Messenger.Broadcast(MissionEvent.GROW_MISSION_UPDATE.ToString());
            Messenger.Broadcast<GcMissionVo>(MissionEvent.me_get_mission.ToString(), data);
            listMission mainGcMission = GlobalData.MissionDataMng.GetPushUpMainMission();
            
            // A main mission that is already waiting for submission in the fresh snapshot is
            // submitted at once, without any player action.
            if(mainGcMission!=null&&mainGcMission.missionState == GcMissionVo.MissionState_WAIT_SUBMIT)
            {
                CG_SUBMIT_MISSION(mainGcMission.missionId);
            }
        }
        else
        {
            Debug.LogError("主线任务 GlobalData.MissionDataMng.MissionMainViewVo  is null");
        }
    }
    private void GC_MISSION_TALK(object val)
    {
        Debug.Log("GC_MISSION_TALK");
        C2013_GC_MISSION_TALK vo = (C2013_GC_MISSION_TALK)val;
        if (vo.status != ErrorCode.kSuccess) return;
        TaskData data = GlobalData.MissionDataMng.GetMissionById(missionId_);
        // A where value of 0 means no city panel. Any other value is broadcast with
        // SHOW_CITY_PANEL for the mission last passed to CG_MISSION_TALK.
        if (!data.where.Equals(0))
            Messenger.Broadcast<int>(MissionEvent.SHOW_CITY_PANEL.ToString(), data.where);
    }

    private void GC_MISSION_UPDATE(object val)
    {
        C2013_GC_MISSION_UPDATE vo = (C2013_GC_MISSION_UPDATE)val;
        if (vo.status != ErrorCode.kSuccess)
            return;
        // Each entry is routed by the task type found in the "task" data file, not by a field of
        // the message. Entries whose type is not main, daily or growth change nothing.
        for (int j = 0; j < vo.missionList.Length; j++)
        {
            TaskData task = (TaskData)DATA.GetItemInFileById("task", vo.missionList[j].missionId);

            //更具任务类型更新主线和副线任务
            if (task.taskType == GcMissionVo.MissionType_MAIN)
            {
                // Only a main mission already in the snapshot has its state patched. An unknown id
                // skips this step, but the submit check below still runs.
                if (GlobalData.MissionDataMng != null && GlobalData.MissionDataMng.GCMissionVo != null)
                {
                    var data = GlobalData.MissionDataMng.GCMissionVo.GetMissionById(vo.missionList[j].missionId);
                    if (data != null)
                    {
                        data.missionState = vo.missionList[j].missionState;
                    }
                }

                // A main mission reaching wait-submit is submitted right away; the second
                // condition reads the task type again through MissionDataMng.
                if (vo.missionList[j].missionState == GcMissionVo.MissionState_WAIT_SUBMIT
                    && GlobalData.MissionDataMng.GetMissionById(vo.missionList[j].missionId).taskType.Equals(GcMissionVo.MissionType_MAIN))
                {
                    CG_SUBMIT_MISSION(vo.missionList[j].missionId);
                }
            }
            else if (task.taskType == GcMissionVo.MissionType_DAILY)//更新日常任务 
            {
                Dictionary<int, DailyMissionVO> dailyDic = GlobalData.DailyMissionMng.DicDailyMissions;

                // Daily entries missing from DicDailyMissions are ignored. Only the first progress
                // entry is read: curProgress 3 of maxProgress 5 gives ProgressNum 3 and
                // Unfinished, and the state becomes Reward once the server reports wait-submit.
                if (dailyDic.ContainsKey(vo.missionList[j].missionId))
                {
                    dailyDic[vo.missionList[j].missionId].ProgressNum = vo.missionList[j].missionProgressList[0].curProgress;
                  var  d= dailyDic[vo.missionList[j].missionId];
                    if (vo.missionList[j].missionState == GcMissionVo.MissionState_WAIT_SUBMIT)
                    {
                        d.SetData(
                            vo.missionList[j].missionId
                            , DailyMissionState.Reward
                            , vo.missionList[j].missionProgressList[0].curProgress
                            , vo.missionList[j].missionProgressList[0].maxProgress);
                    }
                    else
                    {
                        d.SetData(
                            vo.missionList[j].missionId
                            , DailyMissionState.Unfinished
                            , vo.missionList[j].missionProgressList[0].curProgress
                            , vo.missionList[j].missionProgressList[0].maxProgress);
                    }
                }
            }
            else if (task.taskType == GcMissionVo.MissionType_GROW)//成长任务
            {
                Dictionary<int, GrowMissionVO> allGrowMission = GlobalData.GrowMissionMng.UnfinishedMissions;

                // Growth missions are searched only among unfinished ones. At wait-submit a
                // mission moves to RewardMissions, so later updates for the same id find nothing
                // here.
                if (allGrowMission.ContainsKey(vo.missionList[j].missionId))
                {
                    
                    allGrowMission[vo.missionList[j].missionId].ProgressNum = vo.missionList[j].missionProgressList[0].curProgress;

                    if (vo.missionList[j].missionState == GcMissionVo.MissionState_WAIT_SUBMIT)
                    {
                        GrowMissionVO grewVO = allGrowMission[vo.missionList[j].missionId];

                        grewVO.SetData(vo.missionList[j].missionId, GrowMissionState.Reward, vo.missionList[j].missionProgressList[0].curProgress, vo.missionList[j].missionProgressList[0].maxProgress);

                        Dictionary<int, GrowMissionVO> rewardMission = GlobalData.GrowMissionMng.RewardMissions;
                        // The same VO instance that was just set to Reward is moved into
                        // RewardMissions, keyed by mission id.
                        rewardMission.Add(vo.missionList[j].missionId, grewVO);

                        if (GlobalData.GrowMissionMng.UnfinishedMissions.ContainsKey(vo.missionList[j].missionId))
                        {
                            GlobalData.GrowMissionMng.UnfinishedMissions.Remove(vo.missionList[j].missionId);
                        }

                        // In the main-city scene a listener is told at once. Elsewhere nothing is
                        // broadcast, and FinishShow is set on the stored mission instead.
                        if (ApplicationGlobal.gameController.sceneDefinition == SceneDefinition.sdBigMap) //主城
                        {
                            Messenger.Broadcast<int>("new_grow_mission_can_commit", vo.missionList[j].missionId);
                        }
                        else
                        {
                            rewardMission[vo.missionList[j].missionId].FinishShow = true;
                        }
                    }
                }
            }
        }
        // These three notices fire once after the loop whichever branches ran, even when the list
        // is empty.
        Messenger.Broadcast(MissionEvent.DAILY_MISSION_UPDATE.ToString());
        Messenger.Broadcast(MissionEvent.GROW_MISSION_UPDATE.ToString());
        Messenger.Broadcast(MissionEvent.me_handler_mission.ToString());
    }

    private void GC_SUBMIT_MISSION(object val)
    {
        C2013_GC_SUBMIT_MISSION vo = (C2013_GC_SUBMIT_MISSION)val;
        if (vo.status != ErrorCode.kSuccess)
        {
            // A failed submit triggers a full refetch. Its GC_GET_MISSIONS reply rebuilds the
            // snapshot and may submit a waiting main mission again.
            CG_GET_MISSIONS();
            return;
        }
        int missionId = vo.missionId;
        if (GlobalData.MissionDataMng.GCMissionVo != null)
        {
            listMission gcMission = GlobalData.MissionDataMng.GCMissionVo.GetMissionById(missionId);
            if (gcMission != null)
            {
                // The mission is recorded as finished and set to FINISH in the snapshot. Ids not
                // in the snapshot skip this block but still clear matching daily and growth
                // entries below.
                GlobalData.MissionDataMng.GCMissionVo.AddFinishMissionById(gcMission.missionId);
                gcMission.missionState = GcMissionVo.MissionState_FINISH;
                TaskData task = (TaskData)DATA.GetItemInFileById("task", gcMission.missionId);

                if (task.taskType == GcMissionVo.MissionType_MAIN)
                {
                    // Only the first main mission gets its start log here. Later main missions get
                    // theirs when GC_ADD_MISSION adds them.
                    if (gcMission.missionId == FASET_MAIN_MISSION_ID)
                    {
                        SDKLogData.MissionStart(gcMission.missionId);
                    }
                    SDKLogData.MissionCompleted(gcMission.missionId);
                    Messenger.Broadcast<int>(MissionEvent.me_finish_main_mission.ToString(), missionId);
                }
            }

        }

        // Daily entries are removed through the manager, and growth entries straight from
        // RewardMissions. Each broadcast fires only when something was removed.
        if (GlobalData.DailyMissionMng.DicDailyMissions.ContainsKey(missionId))
        {
            GlobalData.DailyMissionMng.Remove(missionId);
            Messenger.Broadcast(MissionEvent.DAILY_MISSION_UPDATE.ToString());
        }

        if (GlobalData.GrowMissionMng.RewardMissions.ContainsKey(missionId))
        {
            GlobalData.GrowMissionMng.RewardMissions.Remove(missionId);
            Messenger.Broadcast(MissionEvent.GROW_MISSION_UPDATE.ToString());
        }

    }

    private void GC_ADD_MISSION(object val)
    {
        C2013_GC_ADD_MISSION vo = (C2013_GC_ADD_MISSION)val;
        if (vo.status != ErrorCode.kSuccess)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(vo.status));
            return;
        }
        
        // Only main-type entries are handled in this loop. Daily and growth entries reach their
        // managers afterwards, which take the whole message.
        for (int i = 0, maxC = vo.missionAddList.Length; i < maxC; i++)
        {
            int missionId = vo.missionAddList[i].missionId;
            byte missionState = vo.missionAddList[i].missionState;

            TaskData task = (TaskData)DATA.GetItemInFileById("task", missionId);
            if (task.taskType == GcMissionVo.MissionType_MAIN)
            {
                listMission l = new listMission();
                l.missionId = missionId;
                l.missionState = missionState;
                // With no snapshot yet, the handler returns entirely, which also skips the daily
                // and growth updates after the loop.
                if (GlobalData.MissionDataMng.GCMissionVo == null) return;

                GlobalData.MissionDataMng.GCMissionVo.AddMission(l);

                TaskData taskData = GlobalData.MissionDataMng.GetMainMission();
                // The start log uses the id from GetMainMission after AddMission, which need not
                // equal missionId.
                SDKLogData.MissionStart(taskData.id);
                Messenger.Broadcast<GcMissionVo>(MissionEvent.ADD_NEW_MISSION.ToString(), GlobalData.MissionDataMng.GCMissionVo);
                // ADD_NEWMISSIONANDBE is sent only in the main-city scene.
                if (ApplicationGlobal.gameController.sceneDefinition == SceneDefinition.sdBigMap) //主城
                {
                    Messenger.Broadcast(MissionEvent.ADD_NEWMISSIONANDBE.ToString());
                }

                // Both the finished and the wait-submit states lead to an immediate submit request
                // for the same mission id.
                if (l.missionState == GcMissionVo.MissionState_FINISH) {
                    CG_SUBMIT_MISSION(vo.missionAddList[i].missionId);
                } else if (l.missionState == GcMissionVo.MissionState_WAIT_SUBMIT) {
                    Instance.CG_SUBMIT_MISSION(missionId);
                }
            }
        }

        GlobalData.DailyMissionMng.Update(vo);
        Messenger.Broadcast(MissionEvent.DAILY_MISSION_UPDATE.ToString());

        //成长任务
        GlobalData.GrowMissionMng.AddGrowMission(vo);
        Messenger.Broadcast(MissionEvent.GROW_MISSION_UPDATE.ToString());
    }

    private void GC_FRISH_BATTLE(object val)
    {
        C2013_GC_FRISH_BATTLE vo = (C2013_GC_FRISH_BATTLE)val;
        // Only a failure is acted on; a successful reply changes nothing here.
        if (vo.status != ErrorCode.kSuccess)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(vo.status));
            return;
        }
    }

    public void CG_GET_MISSIONS() {
        C2013_CG_GET_MISSIONS_1001 vo = new C2013_CG_GET_MISSIONS_1001();
        NetService.Send(vo);
    }
    /// <summary>
    /// 完成任务
    /// </summary>
    /// <param name="missionId"></param>
    public void CG_SUBMIT_MISSION(int missionId)
    {
        // Called both by the handlers above for automatic submission and by outside callers; the
        // reply arrives in GC_SUBMIT_MISSION.
        NetService.Send(new C2013_CG_SUBMIT_MISSION_1003() { missionId = missionId });
    }
    /// <summary>
    /// 交互NPC
    /// </summary>
    /// <param name="talkId"></param>
    public void CG_MISSION_TALK(int talkId, int missionId)
    {
        C2013_CG_MISSION_TALK_1009 vo = new C2013_CG_MISSION_TALK_1009();
        vo.talkId = talkId;
        // Only the latest talk's mission id is kept, so an earlier reply arriving after a newer
        // request reads the newer id.
        missionId_ = missionId;
        NetService.Send(vo);
    }

    public void CG_MISSION_PLAYER_NAME(int missionid, string t_name)
    {
        C2013_CG_MISSION_PLAYER_NAME_1011 vo = new C2013_CG_MISSION_PLAYER_NAME_1011();
        vo.name = t_name;
        // Stored before sending so that the success reply can apply the name.
        changename = t_name;
        NetService.Send(vo);
    }

    public void CG_FRISH_BATTLE(int dunId)
    {
        C2013_CG_FRISH_BATTLE_1013 vo = new C2013_CG_FRISH_BATTLE_1013();
        NetService.Send(vo);
    }
}
