/*
 * Acts as the parent of the gang windows: it subscribes to gang events, asks the server for gang
 * info and opens the main panel or the application panel depending on which reply arrives. Show
 * resets the pending shop and member flags and sends CG_GET_GANG. When GET_GANG_RESPONSE comes,
 * GetGangInfoResponse opens GangMainPanel, fills the notice and may then open the shop or member
 * window. Membership events mostly go through SetGangMember, which refreshes GangMemberPanel only
 * when it is open, plus an UPDATE_WINDOW_BASEON_BUTTON broadcast.
 */
using System.Collections.Generic;
using UnityEngine;
using Net.Package;


public class GangPanel : JallavanDialogBase {

    public GangMainPanel gangMainPanel;

    public GangApplyPanel gangApplyPanel;

    /// <summary>
    /// When set, the next gang info reply opens the shop window and skips the war-state request.
    /// Only Show clears it.
    /// </summary>
    private bool isRequestOpenShop;

    private bool isRequestOpenMember;

    /// <summary>
    /// Each listener added here has a matching RemoveListener in Dispose with the same delegate.
    /// Adding one without the other leaves a handler attached after the panel is disposed.
    /// </summary>
    protected override void Initialize()
    {
        base.Initialize();

        Messenger.AddListener(GangEvent.REQUEST_GANG_INFO.ToString(), RequestGangInfo);

        Messenger.AddListener(GangEvent.GET_GANG_RESPONSE.ToString(), GetGangInfoResponse);

        Messenger.AddListener(GangEvent.CREATE_GANG_SUCCESS.ToString(), RequestGangInfo);


        Messenger.AddListener(GangEvent.SOMEONE_APPLY.ToString(), SomeoneApply);

        Messenger.AddListener(GangEvent.KICK_MEMBER_SUCCESS.ToString(), OnKickMemberSuccess);

        Messenger.AddListener(GangEvent.POSITION_CHANGE_SUCCESS.ToString(), OnChangeSuccess);

        Messenger.AddListener(GangEvent.NEW_MEMBER_JOIN.ToString(), NewMemberJoin);

        Messenger.AddListener(GangEvent.MEMBER_ON_LINE.ToString(), MemberOnLine);

        Messenger.AddListener(GangEvent.MEMBER_NAME_CHANGE.ToString(), MemberNameChange);

        Messenger.AddListener(GangEvent.PRESS_DISMISS_BTN.ToString(), PressDissmissBtn);
    }

    protected override void Dispose()
    {
        base.Dispose();

        Messenger.RemoveListener(GangEvent.REQUEST_GANG_INFO.ToString(), RequestGangInfo);
        Messenger.RemoveListener(GangEvent.GET_GANG_RESPONSE.ToString(), GetGangInfoResponse);
        Messenger.RemoveListener(GangEvent.CREATE_GANG_SUCCESS.ToString(), RequestGangInfo);

        Messenger.RemoveListener(GangEvent.SOMEONE_APPLY.ToString(), SomeoneApply);

        Messenger.RemoveListener(GangEvent.KICK_MEMBER_SUCCESS.ToString(), OnKickMemberSuccess);

        Messenger.RemoveListener(GangEvent.POSITION_CHANGE_SUCCESS.ToString(), OnChangeSuccess);

        Messenger.RemoveListener(GangEvent.NEW_MEMBER_JOIN.ToString(), NewMemberJoin);

        Messenger.RemoveListener(GangEvent.MEMBER_ON_LINE.ToString(), MemberOnLine);

        Messenger.RemoveListener(GangEvent.MEMBER_NAME_CHANGE.ToString(), MemberNameChange);

        Messenger.RemoveListener(GangEvent.PRESS_DISMISS_BTN.ToString(), PressDissmissBtn);
    }

    protected override void Show()
    {
        AudioManager.Play(AudioEnum.Audio_First_Window);

        isRequestOpenShop = false;

        isRequestOpenMember = false;

        RequestGangInfo();
    }


    /// <summary>
    /// Call after Show, because Show resets the flag to false.
    /// </summary>
    public void SetRequestOpenShop()
    {
        isRequestOpenShop = true;
    }

    public void SetRequestOpenMember()
    {
        isRequestOpenMember = true;
    }

    public static void RequestGangList()
    {
        GangController.Instance.CG_GET_GANG();
    }

    /// <summary>
    /// The gpsMsgNotCome state opens nothing. The real window is chosen later, when the server
    /// reply arrives.
    /// </summary>
    public void RequestGangInfo()
    {
        Show(GangPanelState.gpsMsgNotCome);

        GangController.Instance.CG_GET_GANG();

    }

    /// <summary>
    /// gpsNormal and gpsApply open their window through WindowStack with this panel as parent and
    /// give it a back reference to this panel. The other states do nothing.
    /// </summary>
    public void Show(GangPanelState gangPanelState)
    {
        switch (gangPanelState)      
        {
            case GangPanelState.gpsNormal:

                gangMainPanel = WindowStack.Instance.OpenWindow(WindowResId.GangMainPanel, this) as GangMainPanel;

                gangMainPanel.gangPanel = this;
  
                 break;

            case GangPanelState.gpsApply:
                
                gangApplyPanel = WindowStack.Instance.OpenWindow(WindowResId.GangApplyPanel, this) as GangApplyPanel;

                gangApplyPanel.gangPanel = this;

                break;

            case GangPanelState.gpsMsgNotCome:

                break;

            default:

                break;
        }
    }



    private void GetGangInfoResponse()
    {
        // Ignores the reply when this panel is inactive or not on the window stack, so a late
        // reply cannot open the main panel on its own.
        if (!gameObject.activeInHierarchy)
            return;
        if (WindowStack.Instance.GetWindow(WindowResId.GangPanel) == null)
            return;

        Show(GangPanelState.gpsNormal);

        GangMyVo gangVo = GlobalData.GangDataMng.GetGangInfo();

        gangMainPanel.gangHall.SetNotice(gangVo.Notice);

         // A positive DismissTime means dissolution is pending. The main panel shows the dismiss
         // state and an open member list is refreshed.
         if (gangVo.DismissTime > 0)
        {
            gangMainPanel.ShowDismiss();

            SetGangMember();
        }

         // A pending shop or member request opens that window and returns early, so the war-state
         // request below is skipped in that case.
         if (isRequestOpenShop)
         {
             WindowStack.Instance.OpenWindow(WindowResId.GangShopPanel, this);
             return;
         }

         if (isRequestOpenMember)
         {
             WindowStack.Instance.OpenWindow(WindowResId.GangMemberPanel,this);
             return;
         }

        // Asks the server for the gang war state only when EnterBattle is set.
        if(GlobalData.GangDataMng.EnterBattle)
        {
            GangController.Instance.CG_GET_GANG_WAR_STATE(); 
        }
    }

    private void UpdateGangMemberAndHall()
    {
        SetGangMember();

        Messenger.Broadcast(GangEvent.UPDATE_WINDOW_BASEON_BUTTON.ToString());
    }

    /// <summary>
    /// Converts the list packet and opens the application panel. The gangs are passed to it only if
    /// the window stack returns that window.
    /// </summary>
    public void GetGangList(C2035_GC_GET_GANG_LIST data)
    {
        List<GangVo> gangVoList = GangVo.GetGangListData(data);

        Show(GangPanelState.gpsApply);

        GangApplyPanel applyPanel = WindowStack.Instance.GetWindow(WindowResId.GangApplyPanel) as GangApplyPanel;
        
        if (applyPanel != null)
        {
            applyPanel.UpdateGangList(gangVoList);
        }
    }

    /// <summary>
    /// Stores the pushed data globally first, so GetGangInfo returns the updated notice.
    /// gangMainPanel must already be open from an earlier gpsNormal show.
    /// </summary>
    public void PushGangInfo(C2035_GC_PUSH_GANG_INFO data)
    {
        GlobalData.GangDataMng.UpdateSetInfo(data);

        GangMyVo gangVo = GlobalData.GangDataMng.GetGangInfo();

        gangMainPanel.gangHall.SetNotice(gangVo.Notice);

        Messenger.Broadcast(GangEvent.UPDATE_WINDOW_BASEON_BUTTON.ToString());
    }

    public void CancelGangDismiss()
    {
        gangMainPanel.gangHall.RefreshNoticeIfDimiss();

        SetGangMember();
    }

    private void SetGangMember()
    {
        GangMemberPanel gangMemberPanel = WindowStack.Instance.GetWindow(WindowResId.GangMemberPanel) as GangMemberPanel;

        if (gangMemberPanel != null)
        {
            gangMemberPanel.ShowListView();
        }
    }

    private void SomeoneApply()
    {
        // Marks the gang as having applications, then requests the current application list.
        GlobalData.GangDataMng.GetGangInfo().HasApply = true;

        GangController.Instance.CG_GET_APPLYES();
    }

    private void OnKickMemberSuccess()
    {
        // Closes the appoint panel of an open member list before refreshing members and hall.
        GangMemberPanel gangMemberPanel = WindowStack.Instance.GetWindow(WindowResId.GangMemberPanel) as GangMemberPanel;

        if (gangMemberPanel != null)
        {
            gangMemberPanel.CloseAppointPanel();
        }

        UpdateGangMemberAndHall();
    }
    
    private void OnChangeSuccess()
    {
        UpdateGangMemberAndHall();
    }

    private void NewMemberJoin()
    {
        UpdateGangMemberAndHall(); 
    }

    private void MemberOnLine()
    {
        // An online-status change only refreshes the member list, without the hall broadcast.
        SetGangMember();
    }

    private void MemberNameChange()
    {
        UpdateGangMemberAndHall();
    }

    private void PressDissmissBtn()
    {
        gangMainPanel.ShowDismiss();

        SetGangMember();
    }
}
