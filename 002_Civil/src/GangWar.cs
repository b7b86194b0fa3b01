/*
 * Drives the gang war window by wiring the map and main panels to itself and subscribing to eight
 * server protocols. It keeps the display in step with server data stored in
 * GlobalData.GangDataMng.gangWarInfo. Show picks the flow from the battle state: in the Zhandou
 * state it sends the join and end-time requests, and in the ZhandouJieShu state it shows or skips
 * the end panel and then also sends join. Once a join response succeeds, Update polls the server
 * about once a second and redraws from gangWarInfo, while the frames in between only advance the
 * player's own marker. Every response handler shows an error tooltip and stops when its status is
 * nonzero.
 */
using System.Collections.Generic;
using UnityEngine;

public class GangWar : DomamolDialogBase
{
    public static int YongYouGongxiandu = 20000;

    private GangWarMap map;
    private GangWarMain main;
    private UILabel endLabel;
    private GameObject endObj, endMask, chatGo;
    public GangWarBattleState BattleState;
    /// <summary>
    /// Starts at 1 so that the first GangWarUpdate after joining reaches the threshold at once and
    /// sends a sync request without waiting a second.
    /// </summary>
    private float updateTime = 1f;
    /// <summary>
    /// Static, so it keeps its value when the window is closed and reopened. Show sets it to 0 on
    /// the Zhandou state and adds 1 on each ZhandouJieShu state, and only the first end-state show
    /// (value 1) displays the end panel.
    /// </summary>
    public static int enterCountWhenOver = 0;
    /// <summary>
    /// Frame number of the last GangWarUpdate pass, which keeps that update to at most one pass per
    /// frame.
    /// </summary>
    private int curUpdateFrame = 0;
    /// <summary>
    /// Set only after a successful join response. Until then Update does no polling and
    /// UpdatePlayerLoc uses SetChacterLoc instead of RefreshCharacterLoc.
    /// </summary>
    private bool alreadyRequestEnter = false;
    /// <summary>
    /// True while the chat panel has been tweened open from this window's chat button, so
    /// ChangeLayer and CloseButtonClick know to tween it back.
    /// </summary>
    private bool isChange = false;
    /// <summary>
    /// Taken from the current scene in Initialize. It stays null when the scene is not a
    /// BigMapInstance, and then the chat button and the tween-back calls do nothing.
    /// </summary>
    ChatPanel chatPanel;

    /// <summary>
    /// Looks up child panels by fixed hierarchy paths, so moving or renaming one in the prefab
    /// makes Find return null and the chained GetComponent call throw. The end panel starts hidden,
    /// and both sub-panels receive this instance before any protocol listener is added.
    /// </summary>
    protected override void Initialize()
    {
        map = transform.Find("MapPanel").GetComponent<GangWarMap>();
         main = transform.Find("Main").GetComponent<GangWarMain>();
        endLabel = transform.Find("EndPanel/Label_End").GetComponent<UILabel>();
        chatGo = transform.Find("Main/ExceptClose/BottomLeft/spriteBg/BtnSprite_btn-zhujiemian_liaotian").gameObject;
        chatGo.GetComponent<UIEventListener>().onClick = new UIEventListener.VoidDelegate(OnChatClick);
        endObj = transform.Find("EndPanel").gameObject;
        endObj.SetActive(false);
        endMask = transform.Find("EndPanel/Mask").gameObject;
        UIEventListener.Get(endMask).onClick = OnEndMaskClick;
        endLabel.text = LS.Str("gang_war_YiJieShu");
        main.SetGangWar(this);
        map.SetGangWar(this);
        isChange = false;

        BigMapInstance t_pInstance = ApplicationGlobal.gameController.GetSceneInstance() as BigMapInstance;
        if (t_pInstance != null)
        {
            chatPanel = t_pInstance.chatPanel;
        } 
        
        // OnDestroy removes exactly these id and handler pairs, so any listener added here needs a
        // matching removal there.
        Messenger.AddListenerProtocol(20621006.ToString(),GC_JOIN_GANG_WAR_SECEN);
        Messenger.AddListenerProtocol(20621018.ToString(), GC_EXIT_GANG_WAR_SECEN);
        Messenger.AddListenerProtocol(20621046.ToString(), GC_GANG_WAR_UPDATE_SECEN_INFO);
        Messenger.AddListenerProtocol(20621062.ToString(), GC_GANG_WAR_PUSH_RANK);
        Messenger.AddListenerProtocol(20621056.ToString(), GC_GANG_WAR_END_TIME);
        Messenger.AddListenerProtocol(20621060.ToString(), GC_GANG_WAR_PUSH_POINT_ALERT);
        Messenger.AddListenerProtocol(20621064.ToString(), GC_GANG_WAR_PUSH_POINT_CHANGE);
        Messenger.AddListenerProtocol(20621054.ToString(), GC_GANG_WAR_PUSH_LEADER_CMD);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        Messenger.RemoveListenerProtocol(20621006.ToString(), GC_JOIN_GANG_WAR_SECEN);
        Messenger.RemoveListenerProtocol(20621018.ToString(), GC_EXIT_GANG_WAR_SECEN);
        Messenger.RemoveListenerProtocol(20621046.ToString(), GC_GANG_WAR_UPDATE_SECEN_INFO);
        Messenger.RemoveListenerProtocol(20621062.ToString(), GC_GANG_WAR_PUSH_RANK);
        Messenger.RemoveListenerProtocol(20621056.ToString(), GC_GANG_WAR_END_TIME);
        Messenger.RemoveListenerProtocol(20621060.ToString(), GC_GANG_WAR_PUSH_POINT_ALERT);
        Messenger.RemoveListenerProtocol(20621064.ToString(), GC_GANG_WAR_PUSH_POINT_CHANGE);
        Messenger.RemoveListenerProtocol(20621054.ToString(), GC_GANG_WAR_PUSH_LEADER_CMD);
    }

    protected override void Show()
    {
        base.Show();
        AudioManager.Play(AudioEnum.Audio_Popup_Window);//打开窗口的音效
    }

    /// <summary>
    /// Polling starts only after the join response has set alreadyRequestEnter.
    /// </summary>
    protected override void Update()
    {
        base.Update();
        if (alreadyRequestEnter)
            GangWarUpdate();
    }

    /// <summary>
    /// Static entry point for other code. It does nothing when the gang war window is not open in
    /// the WindowStack.
    /// </summary>
    public static void RefreshMap()
    {
        GangWar gangWar = WindowStack.Instance.GetWindow(WindowResId.GangWarPanel) as GangWar;
        if (gangWar != null)
            gangWar.RefreshSyncInfo();
    }

    /// <summary>
    /// Tweens the gang chat channel back only if this window opened it, and clears the flag so that
    /// a second call does nothing.
    /// </summary>
    public void ChangeLayer()
    {
        if (isChange)
        {
            isChange = false;
            if (chatPanel != null)
                chatPanel.PlayTween(false, ChannelType.ChannelGang);
        }
    }

    /// <summary>
    /// Does nothing while BattleState is ZhandouJieShu. Example: with updateTime starting at 1, the
    /// first pass sends the sync request, redraws and resets the timer to 0. At 60 frames per
    /// second, about 60 later passes only call SelfCharacterUpdate before the sum reaches 1 again.
    /// The redraw right after the request uses gangWarInfo as it already stands, because the
    /// response is stored later by GC_GANG_WAR_UPDATE_SECEN_INFO.
    /// </summary>
    private void GangWarUpdate()
    {
        if (BattleState == GangWarBattleState.ZhandouJieShu)
            return;

        // A second pass in the same frame would add that frame's deltaTime twice.
        if (curUpdateFrame == Time.frameCount)
            return;
        curUpdateFrame = Time.frameCount;

        updateTime += Time.deltaTime;
        if (updateTime >= 1f)
        {
            CG_GANG_WAR_UPDATE_SECEN_INFO();
            RefreshSyncInfo();
            updateTime = 0f;
        }
        else
        {
            map.SelfCharacterUpdate();
        }
    }

    /// <summary>
    /// Redraws from the shared gangWarInfo: scores first, the character position only in the
    /// Zhandou state, then the point list.
    /// </summary>
    public void OnLogicUpdate()
    {
        GangWarSyncInfo syncInfo = GlobalData.GangDataMng.gangWarInfo;

        main.SetScore(syncInfo.gangScore, syncInfo.score);
        if (BattleState == GangWarBattleState.Zhandou)
            UpdatePlayerLoc();

        map.SetListData(syncInfo.gangWarPointList);
    }

    private void UpdatePlayerLoc()
    {
        if (!alreadyRequestEnter)
            map.SetChacterLoc();
        else
            map.RefreshCharacterLoc();
    }

    /// <summary>
    /// 显示具体数据
    /// </summary>
    private void RefreshSyncInfo()
    {
        // Also advances the own character marker after the full redraw, so a sync tick does both
        // jobs.
        OnLogicUpdate();
        map.SelfCharacterUpdate();
    }

    /// <summary>
    /// Also reached with a null argument from CloseThis and from ZhandouJieShu. After closing, it
    /// broadcasts SHOW_BATTLE_BALANCE when the scene is not a BigMapInstance. In a BigMapInstance
    /// it reopens the gang war only when GangMainPanel is open and has isRequestOpenGangWar set.
    /// </summary>
    private void OnEndMaskClick(GameObject obj)
    {
        if (endObj != null)
            endObj.SetActive(false);
        // IsLeaveTime gets 2 on this path and 0 on the close-button path.
        GlobalData.GangDataMng.IsLeaveTime = 2;
        Close();

        //退出帮战，如果打开了
        BigMapInstance bigmap = ApplicationGlobal.gameController.GetSceneInstance() as BigMapInstance;
        if (bigmap == null)
        {
            // 通知积分结算
            Messenger.Broadcast(GangEvent.SHOW_BATTLE_BALANCE.ToString());
            return;
        }

        GangMainPanel gangmain = WindowStack.Instance.GetWindow(WindowResId.GangMainPanel) as GangMainPanel;
        if (gangmain == null)
        {
            return;
        }
        if (gangmain.isRequestOpenGangWar)
        {
            gangmain.OpenGangWar(GangWarBattleState.Zhandou, false);
        }
    }

    /// <summary>
    /// Sends the exit request without waiting for its reply: the window closes at once, and
    /// GC_EXIT_GANG_WAR_SECEN only reports a failure. The chat tween is undone before Close so that
    /// the gang channel does not stay open after the window is gone.
    /// </summary>
    public void CloseButtonClick()
    {
        CG_EXIT_GANG_WAR_SECEN();
        GlobalData.GangDataMng.EnterBattle = false;

        if (isChange && chatPanel != null)
        {
            chatPanel.PlayTween(false, ChannelType.ChannelGang);
            isChange = false;
        }

        Close();
        GlobalData.GangDataMng.IsLeaveTime = 0;
    }
     
    public void Suoxiao()
    {
        map.Suoxiao();
    }
     
    public void FangDa()
    {
        map.FangDa();
    }

    /// <summary>
    /// index is zero-based: SetJifenShouyi receives index + 1 while SetLoc receives index
    /// unchanged, so index 0 gives 1 and 0.
    /// </summary>
    public void OpenPointPanel(int type, int index)
    {
        GangWarPointPanel point = WindowStack.Instance.OpenWindow(WindowResId.GangWarPointPanel, this) as GangWarPointPanel;
        point.SetJifenShouyi(index + 1);
        point.SetLoc(index);
        AudioManager.Play("10101"); //统帅启程音效
    }
     

    public void OpenInfo()
    {
        WindowStack.Instance.OpenWindow(WindowResId.GangWarInfoPanel);
    }
     

    #region 退出战斗
    //退出战斗
    public void CG_EXIT_GANG_WAR_SECEN()//1017
    {
        C2062_CG_EXIT_GANG_WAR_SECEN_1017 pro = new C2062_CG_EXIT_GANG_WAR_SECEN_1017();
        NetService.Send(pro);
    }

    private void OnChatClick(GameObject obj)
    {
        if (chatPanel != null)
        {
            GlobalData.Chatvo.CurrentChannelType = ChannelType.ChannelGang;
            if (!isChange)
                isChange = true;

            chatPanel.PlayTween(true, ChannelType.ChannelGang);
        }
    }

    private void GC_EXIT_GANG_WAR_SECEN(object obj)
    {
        C2062_GC_EXIT_GANG_WAR_SECEN pro = (C2062_GC_EXIT_GANG_WAR_SECEN)obj;
        if (pro.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(pro.status));
            return;
        }
    }
    #endregion

     


    #region 显示战斗结算
    /// <summary>
    /// 战斗准备阶段
    /// </summary>
    /// <param name="isBaoming"></param>
    private void ShowZhandouJieduan(bool isBaoming)
    {
        if (!isBaoming)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("gang_war_NiMeiBaoMingCanJia"));
            Close();
            return;
        }
        GlobalData.GangDataMng.EnterBattle = true;

        CG_JOIN_GANG_WAR_SECEN();
        CG_GANG_WAR_END_TIME();
    }

    /// <summary>
    /// 战斗结束状态
    /// </summary>
    /// <param name="isBaoming"></param>
    private void ZhandouJieShu(bool isBaoming)
    {
        if (!isBaoming)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("gang_war_NiMeiBaoMingCanJia"));
            Close();
            return;
        }
        if (enterCountWhenOver == 1)
        {
            endObj.SetActive(true);
            // The string overload finds the coroutine by its method name, so renaming CloseThis
            // would break this call.
            StartCoroutine("CloseThis");
        }
        else
        {
            OnEndMaskClick(null);
        }
        CG_JOIN_GANG_WAR_SECEN();
    }

    /// <summary>
    /// Public route to the same end panel and ten-second auto close, without touching
    /// enterCountWhenOver. It does nothing before Initialize has found endObj.
    /// </summary>
    public void SetZhanDouJieShu()
    {
        if (endObj == null)
        {
            return;
        }
        endObj.SetActive(true);
        StartCoroutine(CloseThis());
    }

    /// <summary>
    /// Waits ten seconds of scaled time, then runs the same exit path as a click on the end mask.
    /// </summary>
    private System.Collections.IEnumerator CloseThis()
    {
       yield return new WaitForSeconds(10);

       OnEndMaskClick(null);
    }

    /// <summary>
    /// BattleState is assigned after the state handler runs, so during ShowZhandouJieduan or
    /// ZhandouJieShu it still holds the previous value. Other states leave BattleState and
    /// enterCountWhenOver unchanged. The point panel opens only when isGoToGangWar is set and
    /// GameResult is 1, and isGoToGangWar is cleared either way.
    /// </summary>
    public void Show(GangWarBattleState state, bool isBaoming)
    {
        if (state == GangWarBattleState.Zhandou)
        {//战斗准备阶段
            enterCountWhenOver = 0;
            ShowZhandouJieduan(isBaoming);
            BattleState = state;
        }
        else if (state == GangWarBattleState.ZhandouJieShu)
        {
            enterCountWhenOver++;
            ZhandouJieShu(isBaoming);
            BattleState = state;
        }
        //判断是否显示战斗帮战。
        if (GlobalData.GangDataMng.isGoToGangWar == true)
        {//个人积分
            if (GlobalData.GangDataMng.GameResult == 1)
                OpenPointPanel(1, GlobalData.GangDataMng.CurrentSelectPoint);

            GlobalData.GangDataMng.isGoToGangWar = false;
        }
    }
    #endregion//显示战斗结算

    #region 联系数据
    /// <summary>
    /// Copies the server state into BattleState and the data into gangWarInfo. The display is
    /// redrawn from it on a later tick or through RefreshMap.
    /// </summary>
    private void GC_GANG_WAR_UPDATE_SECEN_INFO(object obj)//1046
    {
        C2062_GC_GANG_WAR_UPDATE_SECEN_INFO pro = (C2062_GC_GANG_WAR_UPDATE_SECEN_INFO)obj;
        if (pro.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(pro.status));
            return;
        }
        BattleState = (GangWarBattleState)pro.state;
        GlobalData.GangDataMng.gangWarInfo.SetData(pro);
    }

    #region 进入帮战
    /// <summary>
    /// On success, the first redraw happens here, and only then does alreadyRequestEnter switch on
    /// polling in Update.
    /// </summary>
    private void GC_JOIN_GANG_WAR_SECEN(object obj)//1006
    {
        C2062_GC_JOIN_GANG_WAR_SECEN pro = (C2062_GC_JOIN_GANG_WAR_SECEN)obj;
        if (pro.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(pro.status));
            return;
        }
        GlobalData.GangDataMng.gangWarInfo.SetData(pro);

        RefreshSyncInfo();
        alreadyRequestEnter = true;
    }
    public void CG_JOIN_GANG_WAR_SECEN()//1005
    {
        C2062_CG_JOIN_GANG_WAR_SECEN_1005 pro = new C2062_CG_JOIN_GANG_WAR_SECEN_1005();
        NetService.Send(pro);
    }
    #endregion

    #region 同步帮战信息
    public void CG_GANG_WAR_UPDATE_SECEN_INFO()//1045
    {
        C2062_CG_GANG_WAR_UPDATE_SECEN_INFO_1045 pro = new C2062_CG_GANG_WAR_UPDATE_SECEN_INFO_1045();
        NetService.Send(pro);
    }
    #endregion
    #region 战场排行榜
    /// <summary>
    /// Stores the ranking in gangWarInfo before asking main to redraw the ranking.
    /// </summary>
    private void GC_GANG_WAR_PUSH_RANK(object obj)//1062
    {
        C2062_GC_GANG_WAR_PUSH_RANK pro = obj as C2062_GC_GANG_WAR_PUSH_RANK;
        if (pro.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(pro.status));
            return;
        }
        GlobalData.GangDataMng.gangWarInfo.SetData(pro);
        main.SetRankData();
    }
    #endregion
    #region 帮战结束时间
    /// <summary>
    /// The end-time reply goes straight to main's timer label and is not stored in gangWarInfo.
    /// </summary>
    private void GC_GANG_WAR_END_TIME(object obj)//1056
    {
        C2062_GC_GANG_WAR_END_TIME pro = obj as C2062_GC_GANG_WAR_END_TIME;
        if (pro.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(pro.status));
            return;
        }
        main.SetTimeLabel(pro);
    }
    public void CG_GANG_WAR_END_TIME()//1055
    {
        C2062_CG_GANG_WAR_END_TIME_1055 pro = new C2062_CG_GANG_WAR_END_TIME_1055();
        NetService.Send(pro);
    }
    #endregion
    #region 据点有事件通知
    /// <summary>
    /// Only plays an alert effect on the map point; no shared data changes.
    /// </summary>
    private void GC_GANG_WAR_PUSH_POINT_ALERT(object obj)//1060
    {
        C2062_GC_GANG_WAR_PUSH_POINT_ALERT pro = obj as C2062_GC_GANG_WAR_PUSH_POINT_ALERT;
        if (pro.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(pro.status));
            return;
        }
        map.PlayAlertEffect(pro.point);
    }
    #endregion
    #region 据点信息变化
    private void GC_GANG_WAR_PUSH_POINT_CHANGE(object obj)//1064
    {
        C2062_GC_GANG_WAR_PUSH_POINT_CHANGE pro = obj as C2062_GC_GANG_WAR_PUSH_POINT_CHANGE;
        if (pro.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(pro.status));
            return;
        }
        map.PointChangePerson(pro);
    }
    #endregion
    #region 统帅下达指令
    /// <summary>
    /// Other listeners get the command through the ON_PUSH_LEADER_CMD broadcast first. The server
    /// point number is one-based and the map index zero-based, so pro.point 3 matches the entry
    /// with index 2. Only the first match plays the command effect.
    /// </summary>
    private void GC_GANG_WAR_PUSH_LEADER_CMD(object obj)//1054
    {
        C2062_GC_GANG_WAR_PUSH_LEADER_CMD pro = obj as C2062_GC_GANG_WAR_PUSH_LEADER_CMD;
        if (pro.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(pro.status));
            return;
        }
        Messenger.Broadcast<C2062_GC_GANG_WAR_PUSH_LEADER_CMD>(GangEvent.ON_PUSH_LEADER_CMD.ToString(), pro);
        if (map != null && map.PointList != null && map.PointList.Count > 0)
        {
            for (int i = 0; i < map.PointList.Count; i++)
            {
                if (map.PointList[i].index == pro.point - 1)
                {
                    map.PointList[i].PlayCommandEffect(pro.command);
                    break;
                }
            }
        }
    }
    #endregion
    #endregion
}
