/*
 * Handles the friend system's network traffic. Init binds server message ids to handler methods
 * through NetService, and the public CG_ methods build request packets and send them. Each handler
 * casts the incoming object to its message type and returns early when DealStatus reports true for
 * the status. Otherwise it writes the result into GlobalData.FriendManager, the shared store for
 * friends, invites, search results and ration counts. It then refreshes whichever views exist:
 * FriendPanel or FriendsGivePowerPanel from WindowStack, and the main UI tips and red markers when
 * the current scene is a BigMapInstance. Requests and replies meet only through the server, except
 * that the receive-all ration handler sends a fresh list request itself.
 */
using System.Net.Sockets;
using UnityEngine;
using Net.Package;

public class FriendController : BaseDataModel 
{
    /// <summary>
    /// Single shared instance, created when the type is first used. Its handlers are not bound
    /// until Init is called on it.
    /// </summary>
    public static readonly FriendController Instance = new FriendController();

    /// <summary>
    /// Binds each message id to its handler. Only this method attaches the handlers, and nothing in
    /// this class calls it, so these methods receive replies only after outside code has run Init.
    /// A wrong cast in any handler throws InvalidCastException, so each id must stay paired with
    /// the handler whose message type it carries.
    /// </summary>
    public void Init()
    {
        NetService.Add(20096077, OnGCFriend);
        NetService.Add(20096085, OnGCFriendAdd);
        NetService.Add(20096088, OnGCFriendAddAgree);
        NetService.Add(20096093, OnGCFriendAddList);
        NetService.Add(20096086, OnGCFriendAddPush);
        NetService.Add(20096090, OnGCFriendAddRefuse);
        NetService.Add(20096091, OnGCFriendAddRefusePush);
        NetService.Add(20096095, OnGCFriendClearAddList);
        NetService.Add(20096118, OnGCFriendFind);
        NetService.Add(20096083, OnGCFriendLineDown);
        NetService.Add(20096082, OnGCFriendLineOn);
        NetService.Add(20096100, OnGCFriendPvp);
        NetService.Add(20096106, OnGCFriendPvpAgree);
        NetService.Add(20096107, OnGCFriendPvpAgreePush);
        NetService.Add(20096114, OnGCFriendPvpAllRefuse);
        NetService.Add(20096103, OnGCFriendPvpFeedback);
        NetService.Add(20096104, OnGCFriendPvpFeedbackPush);
        NetService.Add(20096101, OnGCFriendPvpPush);
        NetService.Add(20096111, OnGCFriendPvpRefuse);
        NetService.Add(20096112, OnGCFriendPvpRefusePush);
        NetService.Add(20096097, OnGCFriendRemove);
        NetService.Add(20096098, OnGCFriendRemovePush);
        NetService.Add(20096121, OnGCFriendUpperLimit);
        NetService.Add(20096108, OnGCPvpStart);
        NetService.Add(20096079, OnGCFriendRecommand);
        NetService.Add(20096125, OnGCFriendApplyAgreeAll);
        NetService.Add(20096126, OnGCFriendAgreeAll);

        NetService.Add(20096128, GC_FRIEND_GET_GIVE_RATION);   //获得赠送体力列表
        NetService.Add(20096130, GC_FRIEND_GIVE_RATION);   //赠送体力
        NetService.Add(20096132, GC_FRIEND_RECEIVE_RATION);    //领取体力
        NetService.Add(20096134, GC_FRIEND_RECEIVE_ALL_RATION);    //领取全部体力
        NetService.Add(20096136, GC_FRIEND_PUSH_GIVE_RATION);  //体力更新推送
        NetService.Add(20096122, GC_FRIEND_UPDATE_NAME);    //好友改名
    }

    /// <summary>
    /// Stores the server's friend cap in MaxFriendNum, which CG_FRIEND_ADD and CG_FRIEND_ADD_AGREE
    /// compare against. It then redraws the count if the friend panel is open.
    /// </summary>
    void OnGCFriendUpperLimit(object obj)
    {
        C2009_GC_FRIEND_UPPER_LIMIT result = (C2009_GC_FRIEND_UPPER_LIMIT)obj;
        // When DealStatus returns true for the reply status, the handler returns at once and
        // leaves FriendManager and every view unchanged. Every handler below opens with the same
        // guard.
        if (DealStatus(result.status, true))
        {
            return;
        }

        GlobalData.FriendManager.MaxFriendNum = result.upperLimit;
        // A null from GetWindow means the panel is not open; the redraw is then skipped and only
        // the stored value changes.
        FriendPanel panel = (FriendPanel)WindowStack.Instance.GetWindow(WindowResId.FriendPanel);
        if (panel != null)
        {
            panel.ViewControl.UpdateFriendNum();
        }
    }

    /// <summary>
    /// Only the status of this reply is checked; nothing is stored or shown here.
    /// </summary>
    void OnGCPvpStart(object obj)
    {
        C2009_GC_FRIEND_PVP_START result = (C2009_GC_FRIEND_PVP_START)obj;
        if (DealStatus(result.status, true))
        {
            return;
        }
    }
    /// <summary>
    /// Stores the recommended players, then rebuilds the recommendation view if the friend panel is
    /// open.
    /// </summary>
    void OnGCFriendRecommand(object obj)
    {
        C2009_GC_FRIEND_RECOMMEND result = (C2009_GC_FRIEND_RECOMMEND)obj;
        if (DealStatus(result.status, true))
        {
            return;
        }
        GlobalData.FriendManager.SetIntroduceList(result);
        FriendPanel panel = (FriendPanel)WindowStack.Instance.GetWindow(WindowResId.FriendPanel);
        if (panel != null)
        {
            panel.ViewControl.InitIntroduceList();
        }
    }
    /// <summary>
    /// Only checks status and stores nothing. OnGCFriendAgreeAll is the handler that calls
    /// AddAllFriend.
    /// </summary>
    void OnGCFriendApplyAgreeAll(object obj)
    {
        C2009_GC_FRIEND_APPLY_AGREE_ALL result = (C2009_GC_FRIEND_APPLY_AGREE_ALL)obj;
        if (DealStatus(result.status, true))
        {
            return;
        }
    }

    /// <summary>
    /// Adds every friend carried in the message in one call. It then refreshes the panel's invite
    /// list, the left-side invite tip and the friend-invite red marker, and finally shows a tip
    /// text looked up by key.
    /// </summary>
    void OnGCFriendAgreeAll(object obj)
    {
        C2009_GC_FRIEND_AGREE_ALL result = (C2009_GC_FRIEND_AGREE_ALL)obj;
        if (DealStatus(result.status, true))
        {
            return;
        }
        GlobalData.FriendManager.AddAllFriend(result);
        FriendPanel panel = (FriendPanel)WindowStack.Instance.GetWindow(WindowResId.FriendPanel);
        if (panel != null)
        {
            panel.ViewControl.InitInviteList();
        }
        // The `as` cast yields null when the current scene is not a BigMapInstance, so main-UI
        // updates here and in the other handlers run only on that scene.
        BigMapInstance instance = ApplicationGlobal.gameController.GetSceneInstance() as BigMapInstance;
        if (instance != null)
        {
            instance.mainUIPanel.mainUIButtonLeftTip.CheckInviteList();
            instance.mainUIPanel.mainUIButton.redManager.CheckFriendInviteList();
        }
        ApplicationGlobal.tooltip.TooltipErrorMessage(LS.StrWithCharp("ex_sc_errorCode_tip_906"));
    }
    /// <summary>
    /// Runs the same steps as OnGCFriendRemove below: it drops the player by id and redraws the
    /// friend list when the panel is open.
    /// </summary>
    void OnGCFriendRemovePush(object obj)
    {
        C2009_GC_FRIEND_REMOVE_PUSH result = (C2009_GC_FRIEND_REMOVE_PUSH)obj;
        if (DealStatus(result.status, true))
        {
            return;
        }

        GlobalData.FriendManager.RemoveFriendById(result.playerId);

        FriendPanel panel = (FriendPanel)WindowStack.Instance.GetWindow(WindowResId.FriendPanel);
        if (panel != null)
        {
            panel.ViewControl.UpdateFriendList();
        }
    }
    /// <summary>
    /// Removes the player named in the reply from the stored friends. The friend list is redrawn
    /// only if the panel is open.
    /// </summary>
    void OnGCFriendRemove(object obj)
    {
        C2009_GC_FRIEND_REMOVE result = (C2009_GC_FRIEND_REMOVE)obj;
        if (DealStatus(result.status, true))
        {
            return;
        }

        GlobalData.FriendManager.RemoveFriendById(result.playerId);

        FriendPanel panel = (FriendPanel)WindowStack.Instance.GetWindow(WindowResId.FriendPanel);
        if (panel != null)
        {
            panel.ViewControl.UpdateFriendList();
        }
    }

    /// <summary>
    /// Passes the refusing player's id to the main UI tooltip. Outside the big map scene nothing is
    /// shown and nothing is stored.
    /// </summary>
    void OnGCFriendPvpRefusePush(object obj)
    {
        C2009_GC_FRIEND_PVP_REFUSE_PUSH result = (C2009_GC_FRIEND_PVP_REFUSE_PUSH)obj;
        if (DealStatus(result.status, true))
        {
            return;
        }

        BigMapInstance instance = ApplicationGlobal.gameController.GetSceneInstance() as BigMapInstance;
        if (instance != null)
        {
            instance.mainUIPanel.mainUITooltip.RefusedPvp(result.playerId);
        }
    }
    /// <summary>
    /// Only the status is checked.
    /// </summary>
    void OnGCFriendPvpRefuse(object obj)
    {
        C2009_GC_FRIEND_PVP_REFUSE result = (C2009_GC_FRIEND_PVP_REFUSE)obj;
        if (DealStatus(result.status, true))
        {
            return;
        }

    }

    /// <summary>
    /// Forwards the player id and the start and end times from the push to the main UI tooltip,
    /// only when the big map scene is active.
    /// </summary>
    void OnGCFriendPvpPush(object obj)
    {
        C2009_GC_FRIEND_PVP_PUSH result = (C2009_GC_FRIEND_PVP_PUSH)obj;
        if (DealStatus(result.status, true))
        {
            return;
        }

        BigMapInstance instance = ApplicationGlobal.gameController.GetSceneInstance() as BigMapInstance;
        if (instance != null)
        {
            instance.mainUIPanel.mainUITooltip.OnFriendPvpPush(result.playerId, result.startTime, result.endTime);
        }
    }

    /// <summary>
    /// Only the status is checked.
    /// </summary>
    void OnGCFriendPvpFeedbackPush(object obj)
    {
        C2009_GC_FRIEND_PVP_FEEDBACK_PUSH result = (C2009_GC_FRIEND_PVP_FEEDBACK_PUSH)obj;
        if (DealStatus(result.status, true))
        {
            return;
        }
    }

    /// <summary>
    /// Only the status is checked.
    /// </summary>
    void OnGCFriendPvpFeedback(object obj)
    {
        C2009_GC_FRIEND_PVP_FEEDBACK result = (C2009_GC_FRIEND_PVP_FEEDBACK)obj;
        if (DealStatus(result.status, true))
        {
            return;
        }

    }
    /// <summary>
    /// Only the status is checked.
    /// </summary>
    void OnGCFriendPvpAllRefuse(object obj)
    {
        C2009_GC_FRIEND_PVP_ALL_REFUSE result = (C2009_GC_FRIEND_PVP_ALL_REFUSE)obj;
        if (DealStatus(result.status, true))
        {
            return;
        }

    }

    /// <summary>
    /// The agreeing player must be found in the local friend list. If the player is missing, the
    /// handler ends before EnemyVo is filled or AgreedPvp is shown. When found, EnemyVo is set from
    /// that friend before the tooltip appears.
    /// </summary>
    void OnGCFriendPvpAgreePush(object obj)
    {
        C2009_GC_FRIEND_PVP_AGREE_PUSH result = (C2009_GC_FRIEND_PVP_AGREE_PUSH)obj;
        if (DealStatus(result.status, true))
        {
            return;
        }
        var friend = GlobalData.FriendManager.GetFriendById(result.playerId);
        if (friend == null)
        {
            return;
        }
        GlobalData.QualifyingMng.EnemyVo.SetData(friend);
        BigMapInstance instance = ApplicationGlobal.gameController.GetSceneInstance() as BigMapInstance;
        if (instance != null)
        {
            instance.mainUIPanel.mainUITooltip.AgreedPvp(result.playerId);
        }   
    }
    /// <summary>
    /// Only the status is checked.
    /// </summary>
    void OnGCFriendPvpAgree(object obj)
    {
        C2009_GC_FRIEND_PVP_AGREE result = (C2009_GC_FRIEND_PVP_AGREE)obj;
        if (DealStatus(result.status, true))
        {
            return;
        }

    }

    /// <summary>
    /// On success this handler only shows a tip text; no state is stored.
    /// </summary>
    void OnGCFriendPvp(object obj)
    {
        C2009_GC_FRIEND_PVP result = (C2009_GC_FRIEND_PVP)obj;
        if (DealStatus(result.status, true))
        {
            return;
        }
        ApplicationGlobal.tooltip.TooltipErrorMessage(LS.StrWithCharp("qiecuotishi"));
    }

    /// <summary>
    /// Sets OnLineState to 0 for a known friend (the line-down handler sets 1), then reorders and
    /// redraws the list.
    /// </summary>
    void OnGCFriendLineOn(object obj)
    {
        C2009_GC_FRIEND_LINE_ON result = (C2009_GC_FRIEND_LINE_ON)obj;
        if (DealStatus(result.status, true))
        {
            return;
        }

        // An id not in the friend list changes no item, but the list is still reordered and
        // redrawn below.
        FriendItemData item = GlobalData.FriendManager.GetFriendById(result.playerId);
        if (item != null)
            item.OnLineState = 0;

        // Reordering comes after the state change and before UpdateFriend, so the redraw uses the
        // new order.
        GlobalData.FriendManager.OrderFriendList();

        FriendPanel panel = (FriendPanel)WindowStack.Instance.GetWindow(WindowResId.FriendPanel);
        if (panel != null)
        {
            panel.ViewControl.UpdateFriend();
        }
    }
    /// <summary>
    /// Mirror of OnGCFriendLineOn, with OnLineState set to 1.
    /// </summary>
    void OnGCFriendLineDown(object obj)
    {
        C2009_GC_FRIEND_LINE_DOWN result = (C2009_GC_FRIEND_LINE_DOWN)obj;
        if (DealStatus(result.status, true))
        {
            return;
        }

        FriendItemData item = GlobalData.FriendManager.GetFriendById(result.playerId);
        if (item != null)
            item.OnLineState = 1;

        GlobalData.FriendManager.OrderFriendList();

        FriendPanel panel = (FriendPanel)WindowStack.Instance.GetWindow(WindowResId.FriendPanel);
        if (panel != null)
        {
            panel.ViewControl.UpdateFriend();
        }
    }

    /// <summary>
    /// A failing status and an empty result end the same way: a tip sound and the same message,
    /// with no panel change.
    /// </summary>
    void OnGCFriendFind(object obj)
    {
        C2009_GC_FRIEND_FIND result = (C2009_GC_FRIEND_FIND)obj;
        if (DealStatus(result.status, true))
        {
            AudioManager.Play(AudioEnum.Audio_Tips_Window);
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_GameLabelConstant_43"));
            return;
        }

        // SetPlayerList runs before the count is checked, so it is called even when the reply
        // holds no players.
        GlobalData.FriendManager.SetPlayerList(result);
        if(GlobalData.FriendManager.PlayerList.Count==0)
        {
            AudioManager.Play(AudioEnum.Audio_Tips_Window);
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_GameLabelConstant_43"));
            return;
        }

        FriendPanel panel = (FriendPanel)WindowStack.Instance.GetWindow(WindowResId.FriendPanel);
        if (panel != null)
        {
            // Reached only when at least one player is stored after the search.
            panel.ViewControl.InitFindView();
        }
    }

    /// <summary>
    /// Clears the stored invites. It then rebuilds the panel's invite list and rechecks the two
    /// main-UI invite indicators, so all three views are refreshed after the store is emptied.
    /// </summary>
    void OnGCFriendClearAddList(object obj)
    {
        C2009_GC_FRIEND_CLEAR_ADD_LIST result = (C2009_GC_FRIEND_CLEAR_ADD_LIST)obj;
        if (DealStatus(result.status, true))
        {
            return;
        }

        GlobalData.FriendManager.ClearInvite();

        FriendPanel panel = (FriendPanel)WindowStack.Instance.GetWindow(WindowResId.FriendPanel);
        if (panel != null)
        {
            panel.ViewControl.InitInviteList();
        }

        BigMapInstance instance = ApplicationGlobal.gameController.GetSceneInstance() as BigMapInstance;
        if (instance != null)
        {
            instance.mainUIPanel.mainUIButtonLeftTip.CheckInviteList();
            instance.mainUIPanel.mainUIButton.redManager.CheckFriendInviteList();
        }
    }
    /// <summary>
    /// Shows the refusal with the player's id and name; nothing is stored.
    /// </summary>
    void OnGCFriendAddRefusePush(object obj)
    {
        C2009_GC_FRIEND_ADD_REFUSE_PUSH result = (C2009_GC_FRIEND_ADD_REFUSE_PUSH)obj;
        if (DealStatus(result.status, true))
        {
            return;
        }

        BigMapInstance instance = ApplicationGlobal.gameController.GetSceneInstance() as BigMapInstance;
        if (instance != null)
        {
            instance.mainUIPanel.mainUITooltip.RefuseAddFriend(result.playerId,result.playerName);
        }
    }
    /// <summary>
    /// Removes the refused invite by player id, then runs the same three invite refreshes as the
    /// clear handler.
    /// </summary>
    void OnGCFriendAddRefuse(object obj)
    {
        C2009_GC_FRIEND_ADD_REFUSE result = (C2009_GC_FRIEND_ADD_REFUSE)obj;
        if (DealStatus(result.status, true))
        {
            return;
        }

        GlobalData.FriendManager.RemoveInviteById(result.playerId);

        FriendPanel panel = (FriendPanel)WindowStack.Instance.GetWindow(WindowResId.FriendPanel);
        if (panel != null)
        {
            panel.ViewControl.InitInviteList();
        }

        BigMapInstance instance = ApplicationGlobal.gameController.GetSceneInstance() as BigMapInstance;
        if (instance != null)
        {
            instance.mainUIPanel.mainUIButtonLeftTip.CheckInviteList();
            instance.mainUIPanel.mainUIButton.redManager.CheckFriendInviteList();
        }
    }

    /// <summary>
    /// Adds one incoming invite and calls UpdateInviteList on the panel, where the clear and refuse
    /// handlers call InitInviteList. The main-UI invite indicators are rechecked afterwards.
    /// </summary>
    void OnGCFriendAddPush(object obj)
    {
        C2009_GC_FRIEND_ADD_PUSH result = (C2009_GC_FRIEND_ADD_PUSH)obj;
        if (DealStatus(result.status, true))
        {
            return;
        }

        GlobalData.FriendManager.AddInvite(result);

        FriendPanel panel = (FriendPanel)WindowStack.Instance.GetWindow(WindowResId.FriendPanel);
        if (panel != null)
        {
            panel.ViewControl.UpdateInviteList();
        }

        BigMapInstance instance = ApplicationGlobal.gameController.GetSceneInstance() as BigMapInstance;
        if (instance != null)
        {
            instance.mainUIPanel.mainUIButtonLeftTip.CheckInviteList();
            instance.mainUIPanel.mainUIButton.redManager.CheckFriendInviteList();
        }
    }

    /// <summary>
    /// Stores the full invite list but refreshes only the main-UI indicators; the friend panel is
    /// not touched here.
    /// </summary>
    void OnGCFriendAddList(object obj)
    {
        C2009_GC_FRIEND_ADD_LIST result = (C2009_GC_FRIEND_ADD_LIST)obj;
        if (DealStatus(result.status, true))
        {
            return;
        }

        GlobalData.FriendManager.SetInviteList(result);

        BigMapInstance instance = ApplicationGlobal.gameController.GetSceneInstance() as BigMapInstance;
        if (instance != null)
        {
            instance.mainUIPanel.mainUIButtonLeftTip.CheckInviteList();
            instance.mainUIPanel.mainUIButton.redManager.CheckFriendInviteList();
        }
    }

    /// <summary>
    /// AddFriend returns the stored item, whose PlayerName feeds both the panel notice and the
    /// main-UI tooltip. The invite indicators are rechecked as well.
    /// </summary>
    void OnGCFriendAddAgree(object obj)
    {
        C2009_GC_FRIEND_ADD_AGREE result = (C2009_GC_FRIEND_ADD_AGREE)obj;
        if (DealStatus(result.status, true))
        {
            return;
        }

        FriendItemData item= GlobalData.FriendManager.AddFriend(result);
        FriendPanel panel = (FriendPanel)WindowStack.Instance.GetWindow(WindowResId.FriendPanel);
        if (panel != null)
        {
            panel.ViewControl.OnAddFriend(item.PlayerName);
        }
        BigMapInstance instance = ApplicationGlobal.gameController.GetSceneInstance() as BigMapInstance;
        if (instance != null)
        {
            instance.mainUIPanel.mainUIButtonLeftTip.CheckInviteList();
            instance.mainUIPanel.mainUIButton.redManager.CheckFriendInviteList();
            instance.mainUIPanel.mainUITooltip.AgreeAddFriend(item.PlayerName);
        }
    }
    /// <summary>
    /// Success for a sent friend request. It plays the tip sound, shows a message, calls RemoveAdd
    /// with the player id, and refreshes the invite views.
    /// </summary>
    void OnGCFriendAdd(object obj)
    {
        C2009_GC_FRIEND_ADD result = (C2009_GC_FRIEND_ADD)obj;
        if (DealStatus(result.status, true))
        {
            return;
        }

        AudioManager.Play(AudioEnum.Audio_Tips_Window);
        ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_GameLabelConstant_46"));
        long id = result.playerId;
        GlobalData.FriendManager.RemoveAdd(id);

        FriendPanel panel = (FriendPanel)WindowStack.Instance.GetWindow(WindowResId.FriendPanel);
        if (panel != null)
        {
            panel.ViewControl.UpdateInviteList();

        }

        BigMapInstance instance = ApplicationGlobal.gameController.GetSceneInstance() as BigMapInstance;
        if (instance != null)
        {
            instance.mainUIPanel.mainUIButtonLeftTip.CheckInviteList();
            instance.mainUIPanel.mainUIButton.redManager.CheckFriendInviteList();
        }
    }

    /// <summary>
    /// Hands the full-list reply to SetData, then rebuilds the friend list view if the panel is
    /// open.
    /// </summary>
    void OnGCFriend(object obj)
    {
        C2009_GC_FRIEND result = (C2009_GC_FRIEND)obj;
        if (DealStatus(result.status, true))
        {
            return;
        }

        GlobalData.FriendManager.SetData(result);

        FriendPanel panel =(FriendPanel)WindowStack.Instance.GetWindow(WindowResId.FriendPanel);
        
        if (panel!=null )
        {
            panel.ViewControl.InitFriendList();
        }
     
    }

    #region 好友体力
    /// <summary>
    /// Copies both remaining counts from the reply and stores the ration list. It then updates the
    /// red tip and, if the panel is open, the give-power panel's data and buttons. A receive-all
    /// reply with that panel open ends up here, because it sends the list request.
    /// </summary>
    void GC_FRIEND_GET_GIVE_RATION(object obj) //获得赠送体力列表
    {
        C2009_GC_FRIEND_GET_GIVE_RATION result = (C2009_GC_FRIEND_GET_GIVE_RATION)obj;
        if (DealStatus(result.status, true))
        {
            return;
        }
        GlobalData.FriendManager.leftGetRationCount = result.leftRation;
        GlobalData.FriendManager.leftGivePowerCount = result.leftGiveCount;
        GlobalData.FriendManager.SetFriendGiveRationListData(result);

        BigMapInstance instance = ApplicationGlobal.gameController.GetSceneInstance() as BigMapInstance;
        if(instance!=null)
        {
            instance.mainUIPanel.mainUIButtonLeftTip.UpdateGivePowerRedTips();
        }

        FriendsGivePowerPanel panel = (FriendsGivePowerPanel)WindowStack.Instance.GetWindow(WindowResId.FriendsGivePowerPanel);
        if (panel != null)
        {
            panel.SetData();
            panel.UpdateAllBtn();
        }
    }

    /// <summary>
    /// Stores the remaining give count, shows a confirmation, marks the target friend with IsGive,
    /// then reorders and redraws the friend list. A friend id missing from the list still gets the
    /// count update and the message.
    /// </summary>
    void GC_FRIEND_GIVE_RATION(object obj) //赠送体力
    {
        C2009_GC_FRIEND_GIVE_RATION result = (C2009_GC_FRIEND_GIVE_RATION)obj;
        if (DealStatus(result.status, true))
        {
            return;
        }
        GlobalData.FriendManager.leftGivePowerCount = result.leftGiveCount;
        ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("zengsongtili_02"));

        FriendItemData frienditem=GlobalData.FriendManager.GetFriendById(result.friendId);
        if(frienditem!=null)
        {
            frienditem.IsGive=true;
        }
        GlobalData.FriendManager.OrderFriendList();

        FriendPanel panel = (FriendPanel)WindowStack.Instance.GetWindow(WindowResId.FriendPanel);
        if (panel != null)
        { 
            panel.ViewControl.UpdateFriend();
        }
    }

    /// <summary>
    /// Handles one claimed ration. result.id is a ration-list entry id, not a player id: it is
    /// mapped to a friend id first, and that friend is marked IsGive.
    /// </summary>
    void GC_FRIEND_RECEIVE_RATION(object obj) //领取体力
    {
        C2009_GC_FRIEND_RECEIVE_RATION result = (C2009_GC_FRIEND_RECEIVE_RATION)obj;
        if (DealStatus(result.status, true))
        {
            return;
        }
        GlobalData.FriendManager.leftGetRationCount = result.leftRation;
        GlobalData.FriendManager.leftGivePowerCount = result.leftGiveCount;
        // The mapping is read while the entry is still stored, before DelFriendGiveRationListData
        // removes it below.
        long friendid=GlobalData.FriendManager.GetFriendIdByFriendGiveRationListId(result.id);
        FriendItemData frienditem=GlobalData.FriendManager.GetFriendById(friendid);
        if(frienditem!=null)
        {
            frienditem.IsGive=true;
        }

        GlobalData.FriendManager.DelFriendGiveRationListData(result.id);
        GlobalData.FriendManager.OrderFriendList();
        // isBack selects the message: 1 shows one text, 0 the other, and any other value shows
        // none.
        if (result.isBack==1)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("zengsongtili_13"));
        }
        else if (result.isBack == 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("zengsongtili_14"));
        }
        BigMapInstance instance = ApplicationGlobal.gameController.GetSceneInstance() as BigMapInstance;
        if (instance != null)
        {
            instance.mainUIPanel.mainUIButtonLeftTip.UpdateGivePowerRedTips();
        }

        // Only SetData is called here, while the list and push handlers also call UpdateAllBtn.
        FriendsGivePowerPanel panel = (FriendsGivePowerPanel)WindowStack.Instance.GetWindow(WindowResId.FriendsGivePowerPanel);
        if (panel != null)
        {
            panel.SetData();
        }
        FriendPanel panel1 = (FriendPanel)WindowStack.Instance.GetWindow(WindowResId.FriendPanel);
        if (panel1 != null)
        {
            panel1.ViewControl.UpdateFriend();
        }
    }

    /// <summary>
    /// Unlike the single claim, no entry is deleted locally here. Each returned id marks its friend
    /// IsGive, and the open give-power panel updates its counts and requests a fresh list.
    /// </summary>
    void GC_FRIEND_RECEIVE_ALL_RATION(object obj) //领取全部体力
    {
        C2009_GC_FRIEND_RECEIVE_ALL_RATION result = (C2009_GC_FRIEND_RECEIVE_ALL_RATION)obj;
        if (DealStatus(result.status, true))
        {
            return;
        }
        GlobalData.FriendManager.leftGetRationCount = result.leftRation;
        GlobalData.FriendManager.leftGivePowerCount = result.leftGiveCount;
        // A backCount of 1 or more shows zengsongtili_13; 0 or below shows zengsongtili_14. For
        // example, backCount 3 gives the first text and backCount 0 the second.
        if(result.backCount>0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("zengsongtili_13"));
        }
        else
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("zengsongtili_14"));
        }

        // An empty friendGiveIdList marks no friend, but the list is still reordered and the red
        // tip updated.
        for (int i=0;i<result.friendGiveIdList.Length;i++)
        {
            long friendid=GlobalData.FriendManager.GetFriendIdByFriendGiveRationListId(result.friendGiveIdList[i].id);
            FriendItemData frienditem=GlobalData.FriendManager.GetFriendById(friendid);
            if(frienditem!=null)
            {
                frienditem.IsGive=true;
            }
        }
        GlobalData.FriendManager.OrderFriendList();

        BigMapInstance instance = ApplicationGlobal.gameController.GetSceneInstance() as BigMapInstance;
        if (instance != null)
        {
            instance.mainUIPanel.mainUIButtonLeftTip.UpdateGivePowerRedTips();
        }

        // With the panel closed, no list request is sent and DelFriendGiveRationListData is not
        // called in this handler.
        FriendsGivePowerPanel panel = (FriendsGivePowerPanel)WindowStack.Instance.GetWindow(WindowResId.FriendsGivePowerPanel);
        if (panel != null)
        {
            panel.UpdateCountData();
            CG_FRIEND_GET_GIVE_RATION();
        }
    }

    /// <summary>
    /// Appends one pushed ration entry and updates the red tip. If the give-power panel is open, it
    /// also refreshes that panel's list and buttons.
    /// </summary>
    void GC_FRIEND_PUSH_GIVE_RATION(object obj)  //体力更新推送
    {
        C2009_GC_FRIEND_PUSH_GIVE_RATION result = (C2009_GC_FRIEND_PUSH_GIVE_RATION)obj;
        if (DealStatus(result.status, true))
        {
            return;
        }
        GlobalData.FriendManager.AddNewFriendGiveRationListData(result);

        BigMapInstance instance = ApplicationGlobal.gameController.GetSceneInstance() as BigMapInstance;
        if (instance != null)
        {
            instance.mainUIPanel.mainUIButtonLeftTip.UpdateGivePowerRedTips();
        }

        FriendsGivePowerPanel panel = (FriendsGivePowerPanel)WindowStack.Instance.GetWindow(WindowResId.FriendsGivePowerPanel);
        if (panel != null)
        {
            panel.UpdateListData();
            panel.UpdateAllBtn();
        }
    }
    #endregion
    /// <summary>
    /// Applies a friend's new name to the store and redraws the friend list. Unlike the other
    /// handlers, it is public.
    /// </summary>
    public void GC_FRIEND_UPDATE_NAME(object obj)  //好友改名
    {
        C2009_GC_FRIEND_UPDATE_NAME result = (C2009_GC_FRIEND_UPDATE_NAME)obj;
        if (DealStatus(result.status, true))
        {
            return;
        }
        GlobalData.FriendManager.SetFriendNewName(result);

        FriendPanel panel = (FriendPanel)WindowStack.Instance.GetWindow(WindowResId.FriendPanel);

        if (panel != null)
        {
            panel.ViewControl.UpdateFriendList();
        }
    }
    /// <summary>
    /// Requests the friend.获取好友
    /// </summary>
    public void CG_FRIEND()
    {
        // The request carries no fields.
        var send = new C2009_CG_FRIEND_6076();

        NetService.Send(send);
    }
    /// <summary>
    /// The checks run before any send: first the cap, then whether the player is already a friend.
    /// Either failure plays a tip sound, shows a message and returns without a request. For
    /// example, with MaxFriendNum 60, 55 friends pass the cap and 60 are blocked. With MaxFriendNum
    /// 30, 49 friends pass because the 50 clause is false.
    /// </summary>
    public void CG_FRIEND_ADD(long playerid)
    {
        // The count is checked before the request is sent, against 50 or the larger MaxFriendNum
        // set from the upper-limit reply.
        if (GlobalData.FriendManager.FriendList.Count>=50 && GlobalData.FriendManager.FriendList.Count>=GlobalData.FriendManager.MaxFriendNum)
        {
            AudioManager.Play(AudioEnum.Audio_Tips_Window);
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_GameLabelConstant_48"));
            return;
        }

        // A player already in the friend list is rejected locally, with a different message from
        // the cap.
        FriendItemData item= GlobalData.FriendManager.GetFriendById(playerid);
        if(item!=null)
        {
            AudioManager.Play(AudioEnum.Audio_Tips_Window);
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_GameLabelConstant_45"));
            return;
        }

        var send = new C2009_CG_FRIEND_ADD_6084 { playerId = playerid };

        NetService.Send(send);
    }
    public void CG_FRIEND_ADD_AGREE(long playerid)
    {
        // Accepting a request is held to the same limit as sending one. Refusing a request
        // has no such check.
        if (GlobalData.FriendManager.FriendList.Count >= 50 && GlobalData.FriendManager.FriendList.Count >= GlobalData.FriendManager.MaxFriendNum)
        {
            AudioManager.Play(AudioEnum.Audio_Tips_Window);
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_GameLabelConstant_48"));
            return;
        }

        // Unlike CG_FRIEND_ADD, no already-a-friend check is made before sending.
        var send = new C2009_CG_FRIEND_ADD_AGREE_6087 { playerId = playerid };

        NetService.Send(send);
    }

    public void CG_FRIEND_ADD_REFUSE(long playerid)
    {
        // Sent with no local check.
        var send = new C2009_CG_FRIEND_ADD_REFUSE_6089 { playerId = playerid };

        NetService.Send(send);
    }

    public void CG_FRIEND_ADD_LIST()
    {
        // Requests carry no fields here and in the clear request below.
        var send = new C2009_CG_FRIEND_ADD_LIST_6092();
        

        NetService.Send(send);
    }

    public void CG_FRIEND_CLEAR_ADD_LIST()
    {
        var send = new C2009_CG_FRIEND_CLEAR_ADD_LIST_6094();
       
        NetService.Send(send);
    }
    public void CG_FRIEND_REMOVE(long playerid)
    {
        // Sent with no local check that the id belongs to a stored friend.
        var send = new C2009_CG_FRIEND_REMOVE_6096 { playerId = playerid };

        NetService.Send(send);
    }

    public void CG_FRIEND_PVP(long playerid)
    {
        // This and the other PvP requests below only wrap the given player id, or nothing for the
        // refuse-all request, and send it with no local check.
        var send = new C2009_CG_FRIEND_PVP_6099 { playerId = playerid };

        NetService.Send(send);
    }

    public void CG_FRIEND_PVP_FEEDBACK(long playerid)
    {
        var send = new C2009_CG_FRIEND_PVP_FEEDBACK_6102 { playerId = playerid };

        NetService.Send(send);
    }


    public void CG_FRIEND_PVP_AGREE(long playerid)
    {
        var send = new C2009_CG_FRIEND_PVP_AGREE_6105() { playerId = playerid };

        NetService.Send(send);
    }

    public void CG_FRIEND_PVP_REFUSE(long playerid)
    {
        var send = new C2009_CG_FRIEND_PVP_REFUSE_6110() { playerId = playerid };

        NetService.Send(send);
    }

    public void CG_FRIEND_PVP_ALL_REFUSE()
    {
        var send = new C2009_CG_FRIEND_PVP_ALL_REFUSE_6113();

        NetService.Send(send);
    }

    public void CG_FRIEND_FIND(string playerName)
    {
        // The name is sent as given; an empty or null string is not checked here.
        var send = new C2009_CG_FRIEND_FIND_6117() { playerName = playerName };

        NetService.Send(send);
    }

    internal void CG_FRIEND_RECOMMEND()
    {
        // Internal rather than public; otherwise the same empty-request pattern.
        var send = new C2009_CG_FRIEND_RECOMMEND_6078();

        NetService.Send(send);
    }

    public void CG_FRIEND_DETAIL(long playerid)
    {
        // Wraps the player id and sends it.
        var send = new C2009_CG_FRIEND_DETAIL_6119() { playerId = playerid };

        NetService.Send(send);
    }

    public void CG_FRIEND_APPLY_AGREE_ALL()
    {
        // Sends an empty request.
        C2009_CG_FRIEND_APPLY_AGREE_ALL_6124 send = new C2009_CG_FRIEND_APPLY_AGREE_ALL_6124();

        NetService.Send(send);
    }

    #region 好友体力
    public void CG_FRIEND_GET_GIVE_RATION()   //获得赠送体力列表
    {
        // Also called from GC_FRIEND_RECEIVE_ALL_RATION when the give-power panel is open.
        var send = new C2009_CG_FRIEND_GET_GIVE_RATION_6127();
        NetService.Send(send);
    }
    public void CG_FRIEND_GIVE_RATION(long friendid)   //赠送体力
    {
        // Sent with no local check against leftGivePowerCount.
        var send = new C2009_CG_FRIEND_GIVE_RATION_6129() { friendId = friendid };
        NetService.Send(send);
    }
    public void CG_FRIEND_RECEIVE_RATION(int friendid, byte isGive) //领取体力
    {
        // The int parameter is written to the request's id field and isGive to isBack.
        var send = new C2009_CG_FRIEND_RECEIVE_RATION_6131() { id = friendid, isBack = isGive };
        NetService.Send(send);
    }
    public void CG_FRIEND_RECEIVE_ALL_RATION(byte isGive)   //领取全部体力
    {
        // The byte argument is written to the request's id field.
        var send = new C2009_CG_FRIEND_RECEIVE_ALL_RATION_6133() { id = isGive };

        NetService.Send(send);
    }
    #endregion
    
 
}
