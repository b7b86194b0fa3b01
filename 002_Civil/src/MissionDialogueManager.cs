/*
 * Starts the story step for the current main mission and submits finished missions. Initialize and
 * the me_get_mission handler check whether the main mission is in the accepted state; if it is,
 * they call HandlerMission. HandlerMission opens the dialogue, rename, naming or achievement
 * window chosen by the mission's jumpEvent, but only in the mission's city. Mission status strings
 * of the form "id,state" are submitted through MissionModel.CG_SUBMIT_MISSION when their state is
 * MissionState_WAIT_SUBMIT. The three Messenger listeners added in Initialize are removed in
 * Dispose, so the two calls must come in pairs.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Civil.Data.Mission;
using UnityEngine;
using System;

public class MissionDialogueManager : WindowControl
{
    public BigMapInstance instance;
    /// <summary>
    /// Set true by SendMissionFinish and false by ShowMission.
    /// </summary>
    private bool canShowMission = true;
    /// <summary>
    /// Makes the first ShowMission call wait a frame-sized delay; DelayHandlerMission clears it
    /// before waiting.
    /// </summary>
    private bool isFirstEnterBigMap = true;
    private GameObject selectPrefab;
    private GameObject awardPrefab;
    public override void Initialize()
    {
        // Runs the main mission's step right away if it is already accepted, then tells listeners
        // the mission data is ready.
        if (GlobalData.MissionDataMng.GCMissionVo != null)
        {
            TaskData mainMissionData = GlobalData.MissionDataMng.GetMainMission();
            listMission mission = GlobalData.MissionDataMng.GCMissionVo.GetMissionById(mainMissionData.id);
            if (mission != null && mission.missionState == GcMissionVo.MissionState_ACCEPT)
            {              
                HandlerMission();
            }
            Messenger.Broadcast(MissionEvent.MISSION_INIT_MAIN_MISSION_DIALOG.ToString(), GlobalData.MissionDataMng.GCMissionVo);
        }
        // Status strings that arrived before this manager existed are submitted once, then cleared
        // so they are not submitted again.
        if (GlobalData.MissionDataMng.GC_MISSION_PUSH_STATUS_List.Count > 0)
        {
            CommitMission(GlobalData.MissionDataMng.GC_MISSION_PUSH_STATUS_List);
            GlobalData.MissionDataMng.GC_MISSION_PUSH_STATUS_List.Clear();
        }
        Messenger.AddListener<GcMissionVo>(MissionEvent.me_get_mission.ToString(), GetMission);
        Messenger.AddListener(MissionEvent.me_handler_mission.ToString(), HandlerMission);
        Messenger.AddListener<List<string>>(MissionEvent.MISION_RESULT.ToString(), CommitMission);
    }

    /// <summary>
    /// Repeats the accepted-mission check from Initialize when new mission data arrives; it reads
    /// GlobalData.MissionDataMng.GCMissionVo rather than missionVo.
    /// </summary>
    private void GetMission(GcMissionVo missionVo)
    {
        if(GlobalData.MissionDataMng.GCMissionVo !=null)
        {
            TaskData mainMissionData = GlobalData.MissionDataMng.GetMainMission();
            listMission mission = GlobalData.MissionDataMng.GCMissionVo.GetMissionById(mainMissionData.id);
            if (mission != null && mission.missionState == GcMissionVo.MissionState_ACCEPT)
            {
                HandlerMission();
            }
            Messenger.Broadcast(MissionEvent.MISSION_INIT_MAIN_MISSION_DIALOG.ToString(), GlobalData.MissionDataMng.GCMissionVo);
        }
       
    }

    public override void Dispose()
    {
        Messenger.RemoveListener<GcMissionVo>(MissionEvent.me_get_mission.ToString(), GetMission);
        Messenger.RemoveListener(MissionEvent.me_handler_mission.ToString(), HandlerMission);
        Messenger.RemoveListener<List<string>>(MissionEvent.MISION_RESULT.ToString(), CommitMission);
    }

    /// <summary>
    /// N服务器加载剧情
    /// </summary>
    private void HandlerMission()
    {
        // Returns without action when there is no mission data, the main mission is not in it, or
        // its where is non-zero and differs from the current city (where 0 means any city).
        if (GlobalData.MissionDataMng.GCMissionVo == null)
        {
            return;
        }
        TaskData baseData = GlobalData.MissionDataMng.GetMainMission();
        listMission mission = GlobalData.MissionDataMng.GCMissionVo.GetMissionById(baseData.id);
        if (mission == null)
        {
            return;
        }
        if (baseData.where != 0 && !baseData.where.Equals(GlobalData.CitySystemVo.CurrentCity))
        {
            return;
        }

        switch (baseData.jumpEvent)
        {
            case 1001: //话剧
                if (baseData.where != 0 && !baseData.where.Equals(GlobalData.CitySystemVo.CurrentCity))
                {
                    break;
                }
                List<DialogueData> listDialogue = GlobalData.MissionDataMng.GetDialogueById(baseData.talkId);
                // The first line's dialogue_type picks the panel: 0 opens nothing and 1 queues the
                // general panel. Types 2 to 4 open the intro, movie-clip and scene-plot panels at
                // once.
                switch (listDialogue[0].dialogue_type)
                {
                    case 0:
                        break;
                    case 1:
                        //通用剧情面板
                        ActionPriorityList.Add(new ActionPriority(UIPriority.MissionDialogue, delegate
                        {
                            AudioManager.Play(AudioEnum.Audio_Tips_Window);
                            GeneralDialoguePanel panel = WindowStack.Instance.OpenWindow(WindowResId.GeneralDialoguePanel) as GeneralDialoguePanel;
                            panel.SetData(baseData.talkId);
                            // Clears the busy flag right after opening, so the queue does not wait
                            // for the general panel to close.
                            SingletonMono<UIPriorityManager>.Instance.busy = false;
                        }, gameObject));

                        break;
                    case 2:
                        //静态图文字
                        AudioManager.Play(AudioEnum.Audio_Tips_Window);
                        // Opens the intro panel at once on layer 8, flagged as mission dialogue,
                        // so its finish sends the mission talk request.
                        DialoguePanelData panelData1 = new DialoguePanelData();
                        panelData1.dialogudId = baseData.talkId;
                        panelData1.isMissionDialgue = true;
                        panelData1.lay = 8;
                        IntroDialoguePanel panel1 =  WindowStack.Instance.OpenWindow(WindowResId.IntroDialoguePanel) as IntroDialoguePanel;
                        panel1.SetData(panelData1);
                        break;
                    case 3:
                        //动态图文字
                        AudioManager.Play(AudioEnum.Audio_Tips_Window);
                        DialoguePanelData panelData = new DialoguePanelData();
                        panelData.dialogudId = baseData.talkId;
                        MovieClipDialoguePanel panel = WindowStack.Instance.OpenWindow(WindowResId.MovieClipDialoguePanel) as MovieClipDialoguePanel;
                        panel.SetData(panelData);
                        break;
                    case 4:
                        //剧情出现
                         AudioManager.Play(AudioEnum.Audio_Tips_Window);
						 ScenePlotPanel scenePlotPanel = WindowStack.Instance.OpenWindow(WindowResId.ScenePlotPanel) as ScenePlotPanel;
										// The scene-plot panel always gets scene id 101, whatever
										// the mission's talkId is.
										scenePlotPanel.SetSceneData(101);
						break;
                }
                break;
            case 1002: //改名
                if (baseData.where != 0 && !baseData.where.Equals(GlobalData.CitySystemVo.CurrentCity))
                {
                    break;
                }
                // Skips queuing when the rename window is already open, so repeated calls do not
                // stack duplicates.
                if (WindowStack.Instance.IsWindowExist(WindowResId.NameDialogurePanel))
                {
                    break;
                }
                ActionPriorityList.Add(new ActionPriority(UIPriority.MissionDialogue, delegate
                {
                    AudioManager.Play(AudioEnum.Audio_Tips_Window);
                    NameDialogurePanel panel = WindowStack.Instance.OpenWindow(WindowResId.NameDialogurePanel) as NameDialogurePanel;
                    panel.ShowAwards(baseData);
                }, gameObject));

                break;
            case 1003: //取名
                if (baseData.where != 0 && !baseData.where.Equals(GlobalData.CitySystemVo.CurrentCity))
                {
                    break;
                }
                ActionPriorityList.Add(new ActionPriority(UIPriority.MissionDialogue, delegate
                {
                    AudioManager.Play(AudioEnum.Audio_Tips_Window);
                    // Completion is checked when the queued action runs, not when it is queued; a
                    // finished mission just clears the busy flag.
                    if (GlobalData.MissionDataMng.GCMissionVo.IsFinish(baseData.id))
                    {
                        SingletonMono<UIPriorityManager>.Instance.busy = false;
                        return;
                    }
                    NameDialogurePanel panel = WindowStack.Instance.OpenWindow(WindowResId.NameDialogurePanel) as NameDialogurePanel;
                    panel.ShowInputName(baseData);
                }, gameObject));
                break;
			case 4:
                if (baseData.where != 0 && !baseData.where.Equals(GlobalData.CitySystemVo.CurrentCity))
                {
                    break;
                }
                // Opens the achievement panel directly, without the priority queue.
                WindowStack.Instance.OpenWindow(WindowResId.AchievementPanel);
                break;
        }
    }

    /// <summary>
    /// Looks only at the first status entry: "1203,4" parses to mission 1203 with state 4. If that
    /// state is MissionState_WAIT_SUBMIT, it submits the mission, clears the whole list and sets
    /// the local mission state to 5.
    /// </summary>
    private void SendMissionFinish()
    {
        int missionListNumber = GlobalData.MissionDataMng.GC_MISSION_PUSH_STATUS_List.Count;
        if (missionListNumber > 0)
        {
            string[] data = GlobalData.MissionDataMng.GC_MISSION_PUSH_STATUS_List[0].Split(',');
            int missionId = int.Parse(data[0]);
            byte missionState = byte.Parse(data[1]);
            if (missionState == GcMissionVo.MissionState_WAIT_SUBMIT)
            {
                canShowMission = true;     
                MissionModel.Instance.CG_SUBMIT_MISSION(missionId);
                GlobalData.MissionDataMng.GC_MISSION_PUSH_STATUS_List.Clear();
                listMission m = GlobalData.MissionDataMng.GCMissionVo.GetMissionById(missionId);
				if(null != m)
				{
					m.missionState = 5;
				}
            }
        }
    }

    /// <summary>
    /// 提交任务结果
    /// </summary>
    private void CommitMission( List<string> list)
    {
        // Submits every entry in the MissionState_WAIT_SUBMIT state and logs the rest. An entry
        // without a comma or with non-numeric parts throws. The list itself is not cleared here.
        for (int i = 0,count = list.Count; i < count; i++)
        {
            string[] data = list[i].Split(',');
            int missionId = int.Parse(data[0]);
            byte missionState = byte.Parse(data[1]);
            if (missionState == GcMissionVo.MissionState_WAIT_SUBMIT)
            {
                MissionModel.Instance.CG_SUBMIT_MISSION(missionId);
            }
            else
            {
                Debug.LogError("提交任务状态错误:" + missionId + "," + missionState);
            }
        }
    }

    /// <summary>
    /// Takes missions of type 0 whose state is 3. If the first of them matches MissionState_ACCEPT,
    /// it runs HandlerMission, delayed on the first entry to the big map and immediate after that.
    /// </summary>
    private void ShowMission()
    {
        List<listMission> missions = GlobalData.MissionDataMng.GCMissionVo.GetMissionByType(0);
        if (missions.Count <= 0)
        {
            return;
        }
        missions = missions.Where(i => i.missionState == 3).ToList();
        if (missions.Count <= 0)
        {
            return;
        }
        byte state = missions[0].missionState;
        if (state == GcMissionVo.MissionState_ACCEPT)
        {
            canShowMission = false;
            if (!isFirstEnterBigMap)
            {
                HandlerMission();
            }
            else
            { 
                StartCoroutine(DelayHandlerMission());
            }
        }
    }

    /// <summary>
    /// The flag is cleared before the 0.1 s wait, so a second ShowMission call during the wait runs
    /// HandlerMission immediately.
    /// </summary>
    IEnumerator DelayHandlerMission()
    {
        isFirstEnterBigMap = false;
        yield return new WaitForSeconds(.1f);
        HandlerMission();
    }
}
