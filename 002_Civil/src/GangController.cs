/*
 * Handles the client side of gang traffic. Init registers one handler per server message id with
 * NetService. The public CG_ methods build request packets and send them, and the GC_ handlers
 * take the replies and pushes. Each handler casts its object argument to the expected message
 * type. Most handlers show the localized error text and stop when status is non-zero; otherwise
 * they write into GlobalData.GangDataMng, broadcast a GangEvent through Messenger, or call a
 * window taken from WindowStack. Window calls only happen while that window is open, and some
 * handlers send a follow-up request such as CG_GET_GANG so the cache is reloaded.
 */
using System;
using UnityEngine;
using Net.Package;
using Civil.Data.Scene;

/// <summary>
/// Singleton model with no fields besides Instance. All the state it reads or writes lives in
/// GlobalData.GangDataMng, GlobalData.PlayerVo and whichever windows are open.
/// </summary>
public class GangController : BaseDataModel
{
    /// <summary>
    /// Private, so Instance is the only object that exists outside this class.
    /// </summary>
    private GangController()
    {

    }
    /// <summary>
    /// Created when the class is first used. Callers reach every request and handler through this
    /// field, and GC_PUSH_APPLYES also calls back through it.
    /// </summary>
    public static readonly GangController Instance = new GangController();

    #region IDataModel

    /// <summary>
    /// Must run before the matching server messages arrive, because a message id with no handler
    /// registered here is not routed to this class. Ids beginning 2035 pair with C2035 message
    /// types, and ids beginning 2062 pair with the gang-war C2062 types.
    /// </summary>
    public void Init()
    {
        NetService.Add(20351004, GC_GET_GANG);
        //推送申请
        NetService.Add(20351036, GC_PUSH_NEW_APPLY);
        NetService.Add(20351024, GC_PUSH_APPLYES);
        NetService.Add(20351026, GC_PUSH_JOB);
        NetService.Add(20351028, GC_PUSH_KICK);
        //推送加入
        NetService.Add(20351030, GC_PUSH_NEW_MEMBER);
        //推送上下线
        NetService.Add(20351038, GC_PUSH_ONLINE);
        //通知解散工会
        NetService.Add(20351044, GC_PUSH_DISMISS);
        //通知有新工会创建成功
        NetService.Add(20351046, GC_PUSH_NEW_GANG);
        NetService.Add(20351050, GC_PUSH_MEMBER_NAME);
        NetService.Add(20351040, GC_GANG_DISMISS);
        NetService.Add(20351070, GC_GANG_GET_MERCENARY);
        NetService.Add(20351072, GC_GANG_HOLD_MERCENARY);
        NetService.Add(20351074, GC_GANG_BACK_MERCENARY);
        NetService.Add(20351076, GC_GANG_GET_ALL_MERCENARY);
        NetService.Add(20351078, GC_GANG_RENT_MERCENARY);
        NetService.Add(20351084, GC_GET_GANG_MERCENARY);
        NetService.Add(20351034, GC_GANG_SEARCH);
        NetService.Add(20351008, GC_APPLY_GANG);
        NetService.Add(20351082, GC_CANCEL_APPLY_GANG);
        NetService.Add(20351010, GC_CREATE_GANG);
        NetService.Add(20351002, GC_GET_GANG_LIST);
        NetService.Add(20351032, GC_PUSH_GANG_INFO);
        NetService.Add(20351018, GC_SET_INFO);
        NetService.Add(20351048, GC_GANG_EXIT);
        NetService.Add(20351042, GC_CANCEL_GANG_DISMISS);
        NetService.Add(20351052, GC_GET_GANG_HALL);
        NetService.Add(20351085, GC_GANG_LOG_LINE);
        NetService.Add(20351088, GC_GANG_UPDATE_NAME);
        // From here through 20621044 the handlers belong to the gang-war message family, which
        // casts to C2062 types.
        NetService.Add(20621036, GC_GET_GANG_WAR_STATE);
        NetService.Add(20621052, GC_GANG_WAR_LEADER_COMMAND);
        NetService.Add(20621014, GC_GANG_WAR_GET_PLAYER_RANK);
        NetService.Add(20621016, GC_GANG_WAR_GET_GANG_RANK);
        NetService.Add(20621048, GC_GANG_WAR_GET_HIS_GANG_RANK);
        NetService.Add(20621050, GC_GANG_WAR_GET_HIS_PLAYER_RANK);
        NetService.Add(20621020, GC_GANG_WAR_GET_POINT_INFO);
        NetService.Add(20621012, GC_GANG_WAR_START_FIGHT);
        NetService.Add(20621034, GC_GANG_WAR_PUSH_REQUEST_FAIL);
        NetService.Add(20621022, GC_GANG_WAR_GET_POINT_PROGRESS);
        NetService.Add(20621044, GC_GANG_WAR_PUSH_STATE);
        // Back to C2035 ids for member management, applications, level-up and the shop.
        NetService.Add(20351016, GC_GANG_KICK);
        NetService.Add(20351058, GC_GET_MEMBERS);
        NetService.Add(20351014, GC_APPOINT);
        NetService.Add(20351006, GC_GET_APPLYES);
        NetService.Add(20351012, GC_HANDLE_APPLYES);
        NetService.Add(20351054, GC_GET_GANG_LEVEL_INFO);
        NetService.Add(20351056, GC_GANG_LEVEL_UP);
        NetService.Add(20351022, GC_GANG_BUY);
        NetService.Add(20351020, GC_GET_SHOP);

        // Task handlers: accept, refresh, list and submit all update the mission panel.
        NetService.Add(20351080, GC_GANG_ACCEPT_TASK);
        NetService.Add(20351068, GC_GANG_REFRESH_TASK);
        NetService.Add(20351064, GC_GANG_TASKS);
        NetService.Add(20351066, GC_GANG_SUBMIT_TASK);

        // Other-gang listing and worship close the registration list.
        NetService.Add(20351060, GC_OTHER_GANGS);
        NetService.Add(20351062, GC_GANG_WORSHIP);
    }
    /// <summary>
    /// 接收公会数据
    /// </summary>
    /// <param name="obj"></param>
    void GC_GET_GANG(object obj)
    {
        C2035_GC_GET_GANG msg = (C2035_GC_GET_GANG)obj;
        // A non-zero status is an error code. ErrorInfo turns it into text for the tooltip, and
        // the return leaves the cached gang untouched. The same check opens almost every handler
        // below.
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
            return;
        }

        // The cache is written before both broadcasts, so any listener that reads GangDataMng
        // during the broadcast sees the new gang. GangGetApplys is raised as well, so apply-list
        // listeners refresh together with the gang view.
        GlobalData.GangDataMng.SetMyGangVo(msg);
        Messenger.Broadcast(GangEvent.GET_GANG_RESPONSE.ToString());
        Messenger.Broadcast(GangEvent.GangGetApplys.ToString());
    }

    /// <summary>
    /// 获取自己的雇佣卡牌列表
    /// </summary>
    /// <param name="obj"></param>
    void GC_GANG_GET_MERCENARY(object obj)
    {
        C2035_GC_GANG_GET_MERCENARY msg = (C2035_GC_GANG_GET_MERCENARY)obj;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
            return;
        }

        // The list is stored before UPDATE_SOLDIER fires, so a listener that reads GangDataMng
        // during the broadcast gets the new list.
        GlobalData.GangDataMng.SetGongMyMercenaryList(msg);
        Messenger.Broadcast(GangEvent.UPDATE_SOLDIER.ToString());
        
    }

    /// <summary>
    /// 托管卡牌雇佣
    /// </summary>
    /// <param name="obj"></param>
    void GC_GANG_HOLD_MERCENARY(object obj)
    {
        C2035_GC_GANG_HOLD_MERCENARY msg = (C2035_GC_GANG_HOLD_MERCENARY)obj;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
            return;
        }
        // Shares UPDATE_SOLDIER with GC_GANG_GET_MERCENARY, so the same listeners run whether the
        // whole list was fetched or a single card was placed.
        GlobalData.GangDataMng.SetGongHoldMercenary(msg);
        Messenger.Broadcast(GangEvent.UPDATE_SOLDIER.ToString());
    }

    /// <summary>
    /// 撤回雇佣列表
    /// </summary>
    /// <param name="obj"></param>
    void GC_GANG_BACK_MERCENARY(object obj)
    {
        C2035_GC_GANG_BACK_MERCENARY msg = (C2035_GC_GANG_BACK_MERCENARY)obj;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
            return;
        }
        // A withdrawal raises two events, UPDATE_RETURNSOLDIER and UPDATE_YESTERDAYREWARD, and
        // both fire after the cache has changed.
        GlobalData.GangDataMng.SetGongBackMercenary(msg);
        Messenger.Broadcast(GangEvent.UPDATE_RETURNSOLDIER.ToString());
        Messenger.Broadcast(GangEvent.UPDATE_YESTERDAYREWARD.ToString());
    }

    /// <summary>
    /// 获取可雇佣卡牌列表
    /// </summary>
    /// <param name="obj"></param>
    void GC_GANG_GET_ALL_MERCENARY(object obj)
    {
        C2035_GC_GANG_GET_ALL_MERCENARY msg = (C2035_GC_GANG_GET_ALL_MERCENARY)obj;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
            return;
        }
        // The available-for-hire list is cached before its dedicated action event fires.
        GlobalData.GangDataMng.SetGongGetAllMercenaryList(msg);
        Messenger.Broadcast(GangEvent.GC_GANG_GET_ALL_MERCENARY_ACTION.ToString());
    }

    /// <summary>
    /// 雇佣
    /// </summary>
    /// <param name="obj"></param>
    void GC_GANG_RENT_MERCENARY(object obj)
    {
        C2035_GC_GANG_RENT_MERCENARY msg = (C2035_GC_GANG_RENT_MERCENARY)obj;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
            return;
        }
        // The hire result is stored first, then GC_GANG_RENT_MERCENARY_ACTION lets listeners
        // react.
        GlobalData.GangDataMng.SetGangRentMercenary(msg);
        Messenger.Broadcast(GangEvent.GC_GANG_RENT_MERCENARY_ACTION.ToString());
    }

    /// <summary>
    /// 获取别人工会雇佣卡牌列表
    /// </summary>
    /// <param name="obj"></param>
    void GC_GET_GANG_MERCENARY(object obj)
    {
        C2035_GC_GET_GANG_MERCENARY msg = (C2035_GC_GET_GANG_MERCENARY)obj;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
        }

        GlobalData.GangDataMng.SetGangMercenary(msg);
        // UPDATE_GETGANGCOMRADE is the event raised for this list.
        Messenger.Broadcast(GangEvent.UPDATE_GETGANGCOMRADE.ToString());
    }


    

   

    
    /// <summary>
    /// 收到有人同意了申请 **单推
    /// </summary>
    /// <param name="obj"></param>
    void GC_PUSH_APPLYES(object obj)
    {
        C2035_GC_PUSH_APPLYES msg = (C2035_GC_PUSH_APPLYES)obj;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
            return;
        }

        // The notice is two localized fragments with the gang name concatenated between them, so
        // each translation must read correctly with the name in that position.
        ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_GangModel_5") + msg.gangName + LS.Str("file_cs_GangModel_6"));
        // This push carries no gang data, so a full CG_GET_GANG request follows. Its reply arrives
        // at GC_GET_GANG, which stores the new gang and broadcasts.
        Instance.CG_GET_GANG();
    } 

    /// <summary>
    /// 自己的职务改变
    /// </summary>
    /// <param name="obj"></param>
    void GC_PUSH_JOB(object obj)
    {
        C2035_GC_PUSH_JOB msg = (C2035_GC_PUSH_JOB)obj;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
            return;
        }
        // The new job goes into the cache before POSITION_CHANGE_SUCCESS is raised.
        GlobalData.GangDataMng.SetGangJob(msg);
        Messenger.Broadcast(GangEvent.POSITION_CHANGE_SUCCESS.ToString());
    }

    /// <summary>
    /// 有人被踢 
    /// </summary>
    /// <param name="obj"></param>
    void GC_PUSH_KICK(object obj)
    {
        C2035_GC_PUSH_KICK msg = (C2035_GC_PUSH_KICK)obj;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
            return;
        }

        // The member is removed from the cache on every kick push, including when the local player
        // is the one removed.
        GlobalData.GangDataMng.DelGangMember(msg);

        // Compares the push with the local player's id. On a match, gangId is set to 0, the same
        // value GC_PUSH_DISMISS and GC_GANG_EXIT write when membership ends, and GangPlayerExpel
        // is raised instead of KICK_MEMBER_SUCCESS.
        if (msg.playerId == ((ScenePlayerVO)GlobalData.PlayerVo).playerId)
        {
            GlobalData.GangDataMng.gangId = 0;
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("gang_nibeitile"));
            Messenger.Broadcast(GangEvent.GangPlayerExpel.ToString());
        }
        else
        {
            //该通知别人，更新列表
            Messenger.Broadcast(GangEvent.KICK_MEMBER_SUCCESS.ToString());
        }
    }

    /// <summary>
    /// 新的玩家加入
    /// </summary>
    /// <param name="obj"></param>
    void GC_PUSH_NEW_MEMBER(object obj)
    {
        C2035_GC_PUSH_NEW_MEMBER msg = (C2035_GC_PUSH_NEW_MEMBER)obj;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
            return;
        }
        GlobalData.GangDataMng.AddGangMember(msg);
        Messenger.Broadcast(GangEvent.NEW_MEMBER_JOIN.ToString());
    }

    /// <summary>
    /// 推送有人申请加入工会  **多推
    /// </summary>
    /// <param name="obj"></param>
    void GC_PUSH_NEW_APPLY(object obj)
    {
        C2035_GC_PUSH_NEW_APPLY msg = (C2035_GC_PUSH_NEW_APPLY)obj;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
            return;
        }

        // Reads the cached gang info. The tooltip appears only when its Job equals 10, while
        // SOMEONE_APPLY is broadcast to every receiver regardless of job.
        GangMyVo vo = GlobalData.GangDataMng.GetGangInfo();
        if (vo.Job == 10)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("gang_yourenshenqingle"));
        }
        Messenger.Broadcast(GangEvent.SOMEONE_APPLY.ToString());
    }

    /// <summary>
    /// 某个玩家的上下线推送
    /// </summary>
    /// <param name="obj"></param>
    void GC_PUSH_ONLINE(object obj)
    {
        C2035_GC_PUSH_ONLINE msg = (C2035_GC_PUSH_ONLINE)obj;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
            return;
        }

        // The online flag changes in the cache first, then MEMBER_ON_LINE tells listeners.
        GlobalData.GangDataMng.UpdateMemberOnline(msg);
        Messenger.Broadcast(GangEvent.MEMBER_ON_LINE.ToString());
    }

    /// <summary>
    /// 通知工会解散 **单推，多人
    /// </summary>
    /// <param name="obj"></param>
    void GC_PUSH_DISMISS(object obj)
    {
        C2035_GC_PUSH_DISMISS msg = (C2035_GC_PUSH_DISMISS)obj;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
            return;
        }
        // A gang id of zero or less is ignored, with no tooltip and no list change.
        if (msg.gangId <= 0)
        {
            return;
        }
        // For the player's own gang, the cached id is reset to 0 and GangDismiss is raised. For
        // any other gang, only the open gang lists are told to drop it.
        if (GlobalData.GangDataMng.IsMyGang(msg.gangId))
        {
            GlobalData.GangDataMng.gangId = 0;
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("gang_gonghuiyijiesan"));

            Messenger.Broadcast(GangEvent.GangDismiss.ToString());
        }
        else
        {
            // The apply panel's list and the other-gangs panel can each show the gang, so each
            // open one is updated separately. A closed panel is simply skipped.
            GangApplyPanel panel = WindowStack.Instance.GetWindow(WindowResId.GangApplyPanel) as GangApplyPanel;
            if (panel != null)
            {
                panel.gangList.OtherGangDissMiss(msg.gangId);
            }
            GangOthersPanel other = WindowStack.Instance.GetWindow(WindowResId.GangOtherPanel) as GangOthersPanel;
            if (other != null)
            {
                other.OtherGangDissMiss(msg.gangId);
            }
        }
    }

    /// <summary>
    /// 通知有新工会创建成功 **多推
    /// </summary>
    /// <param name="obj"></param>
    void GC_PUSH_NEW_GANG(object obj)
    {
        C2035_GC_PUSH_NEW_GANG msg = (C2035_GC_PUSH_NEW_GANG)obj;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
            return;
        }
        // One GangVo is built from the push and handed to both panels, so the two lists hold the
        // same object.
        GangVo vo = GangVo.CreateOne(msg);
        GangApplyPanel panel = WindowStack.Instance.GetWindow(WindowResId.GangApplyPanel) as GangApplyPanel;
        if (panel != null)
        {
            panel.gangList.NewGang(vo);
        }
        GangOthersPanel othersPanel = WindowStack.Instance.GetWindow(WindowResId.GangOtherPanel) as GangOthersPanel;
        if (othersPanel != null)
        {
            othersPanel.NewGang(vo);
        }
    }

    /// <summary>
    /// 修改了名字
    /// </summary>
    /// <param name="obj"></param>
    void GC_PUSH_MEMBER_NAME(object obj)
    {
        C2035_GC_PUSH_MEMBER_NAME msg = (C2035_GC_PUSH_MEMBER_NAME)obj;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
            return;
        }
        // The renamed member is updated in the cache before MEMBER_NAME_CHANGE fires.
        GlobalData.GangDataMng.UpdateMemberInfo(msg);
        Messenger.Broadcast(GangEvent.MEMBER_NAME_CHANGE.ToString());
    }

    /// <summary>
    /// 会长发起解散 **单推
    /// </summary>
    /// <param name="obj"></param>
    void GC_GANG_DISMISS(object obj)
    {
        C2035_GC_GANG_DISMISS msg = (C2035_GC_GANG_DISMISS)obj;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
            return;
        }
        // Every receiver stores the dismiss time. Only receivers whose cached Job is not 10 get
        // the tooltip, and PRESS_DISMISS_BTN is raised for all of them.
        GlobalData.GangDataMng.SetDissmissTime(msg.dismissTime);

        GangMyVo vo = GlobalData.GangDataMng.GetGangInfo();
        if (vo.Job != 10)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_GangModel_8"));
        }

        Messenger.Broadcast(GangEvent.PRESS_DISMISS_BTN.ToString());
    }

    /// <summary>
    /// 搜索工会返回数据 **需要单拎出来广播
    /// </summary>
    /// <param name="obj"></param>
    void GC_GANG_SEARCH(object obj)
    {
        C2035_GC_GANG_SEARCH msg = (C2035_GC_GANG_SEARCH)obj;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
            return;
        }
        // Search results go straight to the apply panel's list and are not cached. If that panel
        // is closed, the reply is dropped.
        GangApplyPanel panel = WindowStack.Instance.GetWindow(WindowResId.GangApplyPanel) as GangApplyPanel;
        if (panel != null)
        {
            panel.gangList.SearchGang(msg);
        }
    }

    /// <summary>
    /// 申请加入工会返回
    /// </summary>
    /// <param name="obj"></param>
    void GC_APPLY_GANG(object obj)
    {
        C2035_GC_APPLY_GANG msg = (C2035_GC_APPLY_GANG)obj;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
            return;
        }
        GangApplyPanel panel = WindowStack.Instance.GetWindow(WindowResId.GangApplyPanel) as GangApplyPanel;
        if (panel != null)
        {
            // Passes the gang id from the reply to the list's ApplyGang; nothing is cached.
            panel.gangList.ApplyGang(msg.gangId);
        }
    }

    /// <summary>
    /// 撤销申请工会返回
    /// </summary>
    /// <param name="obj"></param>
    void GC_CANCEL_APPLY_GANG(object obj)
    {
        C2035_GC_CANCEL_APPLY_GANG msg = (C2035_GC_CANCEL_APPLY_GANG)obj;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
            return;
        }
        GangApplyPanel panel = WindowStack.Instance.GetWindow(WindowResId.GangApplyPanel) as GangApplyPanel;
        if (panel != null)
        {
            // Uses msg.id, the same field name that CG_CANCEL_APPLY_GANG fills in its request.
            panel.gangList.CanelApplyGang(msg.id);
        }
    }

    /// <summary>
    /// 创建工会成功返回
    /// </summary>
    /// <param name="obj"></param>
    void GC_CREATE_GANG(object obj)
    {
        C2035_GC_CREATE_GANG msg = (C2035_GC_CREATE_GANG)obj;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
            return;
        }
        // Success text is shown through TooltipErrorMessage too; this class uses that call for
        // every tooltip.
        ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_GangModel_1"));

        // The creation reply is not used as gang data. CG_GET_GANG fetches the gang, and
        // GC_GET_GANG stores it.
        CG_GET_GANG();
    }

    /// <summary>
    /// 请求工会列表返回
    /// </summary>
    /// <param name="obj"></param>
    void GC_GET_GANG_LIST(object obj)
    {
        C2035_GC_GET_GANG_LIST msg = (C2035_GC_GET_GANG_LIST)obj;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
            return;
        }
        GangPanel panel = WindowStack.Instance.GetWindow(WindowResId.GangPanel) as GangPanel;
        if (panel != null)
        {
            // The whole reply is handed to the gang panel; if the panel is closed, the list is
            // dropped.
            panel.GetGangList(msg);
        }
    }

    /// <summary>
    /// 单个工会数据推送
    /// </summary>
    /// <param name="obj"></param>
    void GC_PUSH_GANG_INFO(object obj)
    {
        C2035_GC_PUSH_GANG_INFO msg = (C2035_GC_PUSH_GANG_INFO)obj;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
            return;
        }
        GangPanel panel = WindowStack.Instance.GetWindow(WindowResId.GangPanel) as GangPanel;
        if (panel != null)
        {
            // A single gang's data is pushed into the open gang panel only.
            panel.PushGangInfo(msg);
        }
    }

    /// <summary>
    /// 修改工会公告及名字返回
    /// </summary>
    /// <param name="obj"></param>
    void GC_SET_INFO(object obj)
    {
        C2035_GC_SET_INFO msg = (C2035_GC_SET_INFO)obj;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
            return;
        }

        ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_GangModel_3"));

        // GangSetSuccessd is raised after the success tooltip, with no cache change here.
        Messenger.Broadcast(GangEvent.GangSetSuccessd.ToString());
    }

    /// <summary>
    /// 自由退出工会返回
    /// </summary>
    /// <param name="obj"></param>
    void GC_GANG_EXIT(object obj)
    {
        C2035_GC_GANG_EXIT msg = (C2035_GC_GANG_EXIT)obj;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
            return;
        }
        
        // gangId is cleared before the coin value is copied out of the cached gang info into
        // GangDataMng.gangCoin.
        GlobalData.GangDataMng.gangId = 0;
		GlobalData.GangDataMng.gangCoin = GlobalData.GangDataMng.GetGangInfo().GangCoin;
        ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_GangModel_7"));

        GangPanel panel = WindowStack.Instance.GetWindow(WindowResId.GangPanel) as GangPanel;
        if (panel != null)
        {
            // The gang panel is closed and reopened so it is rebuilt now that gangId is 0. If the
            // panel was not open, nothing is opened.
            panel.Close();
            WindowStack.Instance.OpenWindow(WindowResId.GangPanel);
        }
    }

    /// <summary>
    /// 取消解散申请
    /// </summary>
    /// <param name="obj"></param>
    void GC_CANCEL_GANG_DISMISS(object obj)
    {
        C2035_GC_CANCEL_GANG_DISMISS msg = (C2035_GC_CANCEL_GANG_DISMISS)obj;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
            return;
        }

        // The cached dismiss time is cleared before the panel is told, so both agree.
        GlobalData.GangDataMng.CancalDismissTime();

        GangPanel panel = WindowStack.Instance.GetWindow(WindowResId.GangPanel) as GangPanel;
        if (panel != null)
        {
            panel.CancelGangDismiss();
        }
    }

    /// <summary>
    /// 获取工会首页亦可
    /// </summary>
    /// <param name="obj"></param>
    void GC_GET_GANG_HALL(object obj)
    {
        C2035_GC_GET_GANG_HALL msg = (C2035_GC_GET_GANG_HALL)obj;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
            return;
        }
        // Only the cache changes. No event is raised and no window is called here.
        GlobalData.GangDataMng.SetGangHallInfo(msg);
    }

    /// <summary>
    /// 工会日志
    /// </summary>
    /// <param name="obj"></param>
    void GC_GANG_LOG_LINE(object obj)
    {
        C2035_GC_GANG_LOG_LINE msg = (C2035_GC_GANG_LOG_LINE)obj;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
            return;
        }
        // Log lines are stored in the cache with no broadcast.
        GlobalData.GangDataMng.SetGangLogList(msg);
    }

    /// <summary>
    /// 公会更名
    /// </summary>
    /// <param name="obj"></param>
    void GC_GANG_UPDATE_NAME(object obj)
    {
        C2035_GC_GANG_UPDATE_NAME msg = (C2035_GC_GANG_UPDATE_NAME)obj;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
            return;
        }
        // Every receiver stores the new gang name on its player object. The rename prompt is then
        // closed only if it is showing the gang-name type.
        GlobalData.PlayerVo.gangName = msg.name;
        RenamedNotificationPanel remd = WindowStack.Instance.GetWindow(WindowResId.RenamedNotificationPanel) 
            as RenamedNotificationPanel;
        if (remd != null && remd.renamedNotifiType == RenamedNotificationType.GangName)
        {
            remd.Close();
        }
        // Only the player who made the change clears hasRenameGangName, refreshes the player view
        // and sees the rename tooltip.
        if (msg.playerId == ((ScenePlayerVO)GlobalData.PlayerVo).playerId)
        {
            GlobalData.PlayerVo.hasRenameGangName = 0;
            Messenger.Broadcast(PlayerEvent.UpdateView.ToString());
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("rename_08"));
        }
    }

    #region  工会战

    /// <summary>
    /// 获取帮会战状态
    /// </summary>
    /// <param name="obj"></param>
    void GC_GET_GANG_WAR_STATE(object obj)
    {
        C2062_GC_GET_GANG_WAR_STATE msg = (C2062_GC_GET_GANG_WAR_STATE)obj;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
            return;
        }

        // The message object itself is broadcast with the event, so listeners get state and
        // isApply without any cache; this happens even when the main panel is closed.
        Messenger.Broadcast<C2062_GC_GET_GANG_WAR_STATE>(GangEvent.GangWarState.ToString(), msg);

        GangMainPanel panel = WindowStack.Instance.GetWindow(WindowResId.GangMainPanel) as GangMainPanel;
        if (panel == null)
        {
            return;
        }
        // isRequestOpenGangWar chooses between opening the war view and only updating the hall
        // notice. Both calls get state cast to GangWarBattleState and isApply converted, so 1
        // becomes true and any other value, for example 0 or 2, becomes false.
        if (panel.isRequestOpenGangWar)
        {
            panel.OpenGangWar((GangWarBattleState)msg.state, msg.isApply == 1 ? true : false);
        }
        else
        {
            panel.gangHall.SetGangWarNotice((GangWarBattleState)msg.state, msg.isApply == 1 ? true : false);
        }
    }

    /// <summary>
    /// 通知领导操作指令
    /// </summary>
    /// <param name="obj"></param>
    void GC_GANG_WAR_LEADER_COMMAND(object obj)
    {
        C2062_GC_GANG_WAR_LEADER_COMMAND msg = obj as C2062_GC_GANG_WAR_LEADER_COMMAND;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
            return;
        }

        // The event carries no data; listeners only learn that a command arrived.
        Messenger.Broadcast(GangEvent.GangWarLeaderCommand.ToString());
    }
    #endregion


    /// <summary>
    /// 踢出公会返回
    /// </summary>
    /// <param name="obj"></param>
    void GC_GANG_KICK(object obj)
    {
        C2035_GC_GANG_KICK msg = (C2035_GC_GANG_KICK)obj;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
            return;
        }
        // The kicking player's reply only closes the appoint sub-panel. Removing the member from
        // the cache happens in GC_PUSH_KICK, not here.
        GangMemberPanel panel = WindowStack.Instance.GetWindow(WindowResId.GangMemberPanel) as GangMemberPanel;
        if (panel != null)
        {
            panel.CloseAppointPanel();
        }
    }

    /// <summary>
    /// 成员列表返回
    /// </summary>
    /// <param name="obj"></param>
    void GC_GET_MEMBERS(object obj)
    {
        C2035_GC_GET_MEMBERS msg = (C2035_GC_GET_MEMBERS)obj;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
            return;
        }
        // Members are cached before ShowListView, so the list view is built from the new set.
        GlobalData.GangDataMng.SetMembers(msg);
        GangMemberPanel panel = WindowStack.Instance.GetWindow(WindowResId.GangMemberPanel) as GangMemberPanel;
        if (panel != null)
        {
            panel.ShowListView();
        }
    }

    /// <summary>
    /// 任命
    /// </summary>
    /// <param name="obj"></param>
    void GC_APPOINT(object obj)
    {
        C2035_GC_APPOINT msg = (C2035_GC_APPOINT)obj;
        // Unlike most handlers there is no early return. Either the error text or the success text
        // shows, and the appoint panel closes in both cases.
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
        }
        else
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("gang_renmingcg"));
        }
        GangMemberPanel panel = WindowStack.Instance.GetWindow(WindowResId.GangMemberPanel) as GangMemberPanel;
        if (panel != null)
        {
            panel.CloseAppointPanel();
        }
    }

    /// <summary>
    /// 获取申請列表
    /// </summary>
    /// <param name="obj"></param>
    void GC_GET_APPLYES(object obj)
    {
        C2035_GC_GET_APPLYES msg = (C2035_GC_GET_APPLYES)obj;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
            return;
        }
        GangRequestPanel panel = WindowStack.Instance.GetWindow(WindowResId.GangRequestPanel) as GangRequestPanel;
        if (panel != null)
        {
            // The requests are set before OnRequestView is called. GangGetApplys is broadcast even
            // when the request panel is closed.
            panel.SetRequesetVO(msg);
            panel.OnRequestView();
        }
        Messenger.Broadcast(GangEvent.GangGetApplys.ToString());
    }

    /// <summary>
    /// 处理申请返回
    /// </summary>
    /// <param name="obj"></param>
    void GC_HANDLE_APPLYES(object obj)
    {
        C2035_GC_HANDLE_APPLYES msg = (C2035_GC_HANDLE_APPLYES)obj;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
        }

        GangRequestPanel panel = WindowStack.Instance.GetWindow(WindowResId.GangRequestPanel) as GangRequestPanel;
        if (panel != null)
        {
            // Removes the handled player by id and calls OnRequestView again. The broadcast keeps
            // the other apply listeners in step.
            panel.DelRequestList(msg.playerId);
            panel.OnRequestView();
        }
        Messenger.Broadcast(GangEvent.GangGetApplys.ToString());
    }

   

    /// <summary>
    /// 获取升级信息
    /// </summary>
    /// <param name="obj"></param>
    void GC_GET_GANG_LEVEL_INFO(object obj)
    {
        C2035_GC_GET_GANG_LEVEL_INFO msg = (C2035_GC_GET_GANG_LEVEL_INFO)obj;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
            return;
        }
        // Contribution total and level are written into the cached gang info before the level-up
        // panel's SetData is called.
        GlobalData.GangDataMng.GetGangInfo().TotalContribute = msg.cont;
        GlobalData.GangDataMng.GetGangInfo().Level = msg.gangLevel;
        GangLevelUpPanel panel = WindowStack.Instance.GetWindow(WindowResId.GangLevelUpPanel) as GangLevelUpPanel;
        if (panel != null)
        {
            panel.SetData();
        }
    }

    /// <summary>
    /// 工会升级
    /// </summary>
    /// <param name="obj"></param>
    void GC_GANG_LEVEL_UP(object obj)
    {
        C2035_GC_GANG_LEVEL_UP msg = (C2035_GC_GANG_LEVEL_UP)obj;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
            return;
        }
        ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("gang_ghsjcg"));

        // The cache is updated by LevelUp before the panel is refreshed.
        GlobalData.GangDataMng.LevelUp(msg);
        GangLevelUpPanel panel = WindowStack.Instance.GetWindow(WindowResId.GangLevelUpPanel) as GangLevelUpPanel;
        if (panel != null)
        {
            panel.SetData();
        }
        // After a level-up, a hall request follows; its reply lands in GC_GET_GANG_HALL, which
        // refreshes the hall cache.
        CG_GET_GANG_HALL();
    }

    /// <summary>
    /// 购买物品
    /// </summary>
    /// <param name="obj"></param>
    void GC_GANG_BUY(object obj)
    {
        C2035_GC_GANG_BUY msg = (C2035_GC_GANG_BUY)obj;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
            return;
        }
        // The server's gangCoin replaces the cached balance; the client does not subtract a price
        // itself.
        GlobalData.GangDataMng.GetGangInfo().GangCoin = msg.gangCoin;
        GangShopPanel panel = WindowStack.Instance.GetWindow(WindowResId.GangShopPanel) as GangShopPanel;
        if (panel != null)
        {
            // The shopId from the reply tells the panel which item's tip to change.
            panel.ChangeTipShow(msg.shopId);
        }
    }

    /// <summary>
    /// 打开商店
    /// </summary>
    /// <param name="obj"></param>
    void GC_GET_SHOP(object obj)
    {
        C2035_GC_GET_SHOP msg = (C2035_GC_GET_SHOP)obj;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
            return;
        }
        // Opening the shop also resynchronises the cached gang coin with the server value.
        GlobalData.GangDataMng.GetGangInfo().GangCoin = msg.gangCoin;
        GangShopPanel panel = WindowStack.Instance.GetWindow(WindowResId.GangShopPanel) as GangShopPanel;
        if (panel != null)
        {
            panel.ChangeShopCount();
        }
    }

    /// <summary>
    /// 接取任务
    /// </summary>
    /// <param name="obj"></param>
    void GC_GANG_ACCEPT_TASK(object obj)
    {
        C2035_GC_GANG_ACCEPT_TASK msg = (C2035_GC_GANG_ACCEPT_TASK)obj;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
            return;
        }

        GangMissionPanel panel = WindowStack.Instance.GetWindow(WindowResId.GangMissionPanel) as GangMissionPanel;
        if (panel != null)
        {
            // AcceptMission applies the reply, then SetMission is called. The same
            // data-then-SetMission order is used by the refresh, list and submit handlers.
            panel.AcceptMission(msg);
            panel.SetMission();
        }
    }

    /// <summary>
    /// 推送刷新
    /// </summary>
    /// <param name="obj"></param>
    void GC_GANG_REFRESH_TASK(object obj)
    {
        C2035_GC_GANG_REFRESH_TASK msg = (C2035_GC_GANG_REFRESH_TASK)obj;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
            return;
        }

        GangMissionPanel panel = WindowStack.Instance.GetWindow(WindowResId.GangMissionPanel) as GangMissionPanel;
        if (panel != null)
        {
            // A refresh push replaces the panel's missions before SetMission runs.
            panel.RefreshMission(msg);
            panel.SetMission();
        }
    }


    /// <summary>
    /// 查看任务
    /// </summary>
    /// <param name="obj"></param>
    void GC_GANG_TASKS(object obj)
    {
        C2035_GC_GANG_TASKS msg = (C2035_GC_GANG_TASKS)obj;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
            return;
        }
        GangMissionPanel panel = WindowStack.Instance.GetWindow(WindowResId.GangMissionPanel) as GangMissionPanel;
        if (panel != null)
        {
            // The task list is handed to the open mission panel only; it is not cached.
            panel.SetMissionData(msg);
            panel.SetMission();
        }
    }

    /// <summary>
    /// 提交任务
    /// </summary>
    /// <param name="obj"></param>
    void GC_GANG_SUBMIT_TASK(object obj)
    {
        C2035_GC_GANG_SUBMIT_TASK msg = (C2035_GC_GANG_SUBMIT_TASK)obj;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
            return;
        }
        GangMissionPanel panel = WindowStack.Instance.GetWindow(WindowResId.GangMissionPanel) as GangMissionPanel;
        if (panel != null)
        {
            // The tip is shown first, then the completed mission is applied, then SetMission runs.
            panel.ShowTip();
            panel.MissionCompleted(msg);
            panel.SetMission();

        }
        // CG_GET_GANG_HALL is requested whether or not the mission panel was open.
        CG_GET_GANG_HALL();

    }

    /// <summary>
    /// 获取其他公会列表
    /// </summary>
    /// <param name="obj">The object.</param>
    void GC_OTHER_GANGS(object obj)
    {
        C2035_GC_OTHER_GANGS msg = (C2035_GC_OTHER_GANGS)obj;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
            return;
        }

        GangOthersPanel other = WindowStack.Instance.GetWindow(WindowResId.GangOtherPanel) as GangOthersPanel;
        if (other != null)
        {
            // Data is set before ShowOther, so the panel shows the new list.
            other.SetGangListData(msg);
            other.ShowOther();
        }
    }

    /// <summary>
    /// 膜拜
    /// </summary>
    /// <param name="obj"></param>
    void GC_GANG_WORSHIP(object obj)
    {
        C2035_GC_GANG_WORSHIP msg = (C2035_GC_GANG_WORSHIP)obj;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
            return;
        }
        // The worship result goes into the cache first, then the tooltip shows and the member list
        // is rebuilt if the member panel is open.
        GlobalData.GangDataMng.WorshipSuccess(msg);
        ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("gang_mobaicg"));
        GangMemberPanel panel = WindowStack.Instance.GetWindow(WindowResId.GangMemberPanel) as GangMemberPanel;
        if (panel != null)
        {
            panel.ShowListView();
        }

        GangWorshipPanel worshipPanel = WindowStack.Instance.GetWindow(WindowResId.GangMemberPanel) as GangWorshipPanel;
        if (worshipPanel != null)
        {
            worshipPanel.Close();
        }
    }

    #endregion  



    #region C_S


    /// <summary>
    /// 获取工会首页
    /// </summary>
    public void CG_GET_GANG_HALL()
    {
        // The reply is handled by GC_GET_GANG_HALL, which only fills the cache.
        C2035_CG_GET_GANG_HALL_1051 msg = new C2035_CG_GET_GANG_HALL_1051();

        NetService.Send(msg);
    }

    /// <summary>
    /// 工会更名
    /// </summary>
    /// <param name="name"></param>
    public void CG_GANG_UPDATE_NAME(string name)
    {
        // The name is sent as given, with no client-side check here. The reply handler compares
        // msg.playerId with the local player to decide who gets the rename tooltip.
        var c = new C2035_CG_GANG_UPDATE_NAME_1087()
        {
            name = name,
        };

        NetService.Send(c);
    }


    /// <summary>
    /// 获取自己的雇佣卡牌列表
    /// </summary>
    public void CG_GANG_GET_MERCENARY()
    {
        C2035_CG_GANG_GET_MERCENARY_1069 msg = new C2035_CG_GANG_GET_MERCENARY_1069();

        NetService.Send(msg);
    }

    /// <summary>
    /// 托管卡牌雇佣
    /// </summary>
    /// <param name="index">在自己的卡牌列表中的位置</param>
    /// <param name="cardId">自己的卡牌id</param>
    public void CG_GANG_HOLD_MERCENARY(int index, int cardId)
    {
        // Index and cardId are sent together; the reply goes to GC_GANG_HOLD_MERCENARY, which
        // stores it and raises UPDATE_SOLDIER.
        var c = new C2035_CG_GANG_HOLD_MERCENARY_1071()
        {
            index = index,
            cardId = cardId
        };
        NetService.Send(c);
    }

    /// <summary>
    /// 撤回雇佣卡牌
    /// </summary>
    /// <param name="index">自己倩佣卡牌列表中的位置</param>
    public void CG_GANG_BACK_MERCENARY(int index)
    {
        // The reply goes to GC_GANG_BACK_MERCENARY, which raises both the return and
        // yesterday-reward events.
        var c = new C2035_CG_GANG_BACK_MERCENARY_1073()
        {
            index = index
        };
        NetService.Send(c);
    }

    /// <summary>
    /// 获取工会可雇佣列表
    /// </summary>
    public void CG_GANG_GET_ALL_MERCENARY()
    {
        C2035_CG_GANG_GET_ALL_MERCENARY_1075 msg = new C2035_CG_GANG_GET_ALL_MERCENARY_1075();

        NetService.Send(msg);
    }
    /// <summary>
    /// 雇佣操作
    /// </summary>
    /// <param name="id">自己的雇佣id</param>
    public void CG_GANG_RENT_MERCENARY(int id)
    {
        // The reply goes to GC_GANG_RENT_MERCENARY.
        var c = new C2035_CG_GANG_RENT_MERCENARY_1077()
        {
            id = id
        };
        NetService.Send(c);
    }

    /// <summary>
    /// 获取帮战雇佣
    /// </summary>
    public void CG_GET_GANG_MERCENARY()
    {
        // The reply goes to GC_GET_GANG_MERCENARY, which stores the list and raises
        // UPDATE_GETGANGCOMRADE.
        var c = new C2035_CG_GET_GANG_MERCENARY_1083();
        NetService.Send(c);
    }

    /// <summary>
    /// 搜索公会 , 数据直接返回且请求
    /// </summary>
    /// <param name="gangId">根据id查找</param>
    public void CG_GANG_SEARCH(string gangId)
    {
        // The text is placed in searchInfo unchanged. The results go only to the apply panel's
        // list.
        var c = new C2035_CG_GANG_SEARCH_1033()
        {
            searchInfo = gangId
        };
        NetService.Send(c);
    }

    /// <summary>
    /// 申请加入工会
    /// </summary>
    /// <param name="id"></param>
    public void CG_APPLY_GANG(long id)
    {
        // On success, GC_APPLY_GANG passes the gang id on to the apply list.
        C2035_CG_APPLY_GANG_1007 msg = new C2035_CG_APPLY_GANG_1007()
        {
            gangId = id,
        };
        NetService.Send(msg);
    }

    /// <summary>
    /// 撤销申请工会
    /// </summary>
    /// <param name="id"></param>
    public void CG_CANCEL_APPLY_GANG(long id)
    {
        // The reply handler reads the id back from msg.id.
        C2035_CG_CANCEL_APPLY_GANG_1081 msg = new C2035_CG_CANCEL_APPLY_GANG_1081()
        {
            id = id,
        };
        NetService.Send(msg);
    }
    /// <summary>
    /// 创建工会
    /// </summary>
    /// <param name="name"></param>
    /// <param name="iconId"></param>
    public void CG_CREATE_GANG(string name, int iconId)
    {
        // On success, GC_CREATE_GANG shows a tooltip and sends CG_GET_GANG to load the new gang.
        C2035_CG_CREATE_GANG_1009 msg = new C2035_CG_CREATE_GANG_1009()
        {
            gangName = name,
            iconId = iconId
        };
        NetService.Send(msg);
    }
    /// <summary>
    /// 请求自己的工会数据
    /// </summary>
    public void CG_GET_GANG()
    {
        // Also sent by GC_PUSH_APPLYES and GC_CREATE_GANG. The reply goes to GC_GET_GANG, which
        // fills the cache and broadcasts.
        C2035_CG_GET_GANG_1001 msg = new C2035_CG_GET_GANG_1001();
        NetService.Send(msg);
    }
    /// <summary>
    /// 获取申请列表
    /// </summary>
    public void CG_GET_APPLYES()
    {
        C2035_CG_GET_APPLYES_1005 msg = new C2035_CG_GET_APPLYES_1005();
        NetService.Send(msg);
    }

    public void CG_GET_GANG_WAR_STATE()
    {
        // The reply goes to GC_GET_GANG_WAR_STATE. That handler either opens the war view or
        // updates the hall notice, depending on GangMainPanel.isRequestOpenGangWar.
        C2062_CG_GET_GANG_WAR_STATE_1035 msg = new C2062_CG_GET_GANG_WAR_STATE_1035();
        NetService.Send(msg);
    }

    /// <summary>
    /// 修改图标及公告
    /// </summary>
    /// <param name="IconId"></param>
    /// <param name="notice"></param>
    public void CG_SET_INFO(int IconId, string notice)
    {
        // Icon id and notice are sent as given; GC_SET_INFO raises GangSetSuccessd on success.
        C2035_CG_SET_INFO_1017 msg = new C2035_CG_SET_INFO_1017()
        {
            iconId = IconId,
            gangNotice = notice,
        };
        NetService.Send(msg);
    }
    /// <summary>
    /// 踢出公会
    /// </summary>
    /// <param name="playerId"></param>
    public void CG_KICK(long playerId)
    {
        // The reply, GC_GANG_KICK, only closes the appoint panel.
        C2035_CG_GANG_KICK_1015 msg = new C2035_CG_GANG_KICK_1015()
        {
            playerId = playerId
        };
        NetService.Send(msg);
    }

    public void CG_APPOINT(long playerId, byte job)
    {
        // job is a byte sent unchanged. The reply, GC_APPOINT, closes the appoint panel whether it
        // succeeded or not.
        C2035_CG_APPOINT_1013 msg = new C2035_CG_APPOINT_1013()
        {
            playerId = playerId,
            job = job,
        };
        NetService.Send(msg);
    }

    public void CG_GET_MEMBERS()
    {
        // The reply, GC_GET_MEMBERS, caches the members and rebuilds the list if the member panel
        // is open.
        NetService.Send(new C2035_CG_GET_MEMBERS_1057());
    }

    public void CG_GANG_EXIT()
    {
        // The reply, GC_GANG_EXIT, clears gangId and reopens the gang panel.
        NetService.Send(new C2035_CG_GANG_EXIT_1047());
    }

    public void CG_GANG_DISMISS()
    {
        // The reply, GC_GANG_DISMISS, stores the dismiss time.
        NetService.Send(new C2035_CG_GANG_DISMISS_1039());
    }

    public void CG_CANCEL_GANG_DISMISS()
    {
        // The reply, GC_CANCEL_GANG_DISMISS, clears the stored dismiss time.
        NetService.Send(new C2035_CG_CANCEL_GANG_DISMISS_1041());
    }

    public void CG_HANDLE_APPLYES(long playerId, byte type)
    {
        // type goes into isAgree unchanged. The reply removes that player from the request panel.
        C2035_CG_HANDLE_APPLYES_1011 msg = new C2035_CG_HANDLE_APPLYES_1011()
        {
            playerId = playerId,
            isAgree = type,
        };
        NetService.Send(msg);
    }

    

    /// <summary>
    /// 升级
    /// </summary>
    public void CG_GANG_LEVEL_UP()
    {
        // The reply, GC_GANG_LEVEL_UP, updates the cache and then requests the hall.
        NetService.Send(new C2035_CG_GANG_LEVEL_UP_1055());
    }

    public void CG_GET_GANG_LEVEL_INFO()
    {
        // The reply writes contribution and level into the cached gang info.
        NetService.Send(new C2035_CG_GET_GANG_LEVEL_INFO_1053());
    }

    public void CG_GANG_BUY(short goodsId)
    {
        // The short goodsId travels as shopId, and GC_GANG_BUY passes that shopId back to the shop
        // panel.
        NetService.Send(new C2035_CG_GANG_BUY_1021() { shopId = goodsId });
    }

    public void CG_GET_SHOP()
    {
        // The reply refreshes the cached gang coin and the shop counts.
        NetService.Send(new C2035_CG_GET_SHOP_1019());
    }


    /// <summary>
    /// 领导下达指令
    /// </summary>
    /// <param name="command"></param>
    /// <param name="point"></param>
    public void CG_GANG_WAR_LEADER_COMMAND(int command, int point)
    {
        // Command and point are sent as given; the reply only broadcasts GangWarLeaderCommand.
        NetService.Send(new C2062_CG_GANG_WAR_LEADER_COMMAND_1051() { command = command, point = point });
    }

    /// <summary>
    /// 接条任务
    /// </summary>
    /// <param name="id"></param>
    public void CG_GANG_ACCEPT_TASKS(int id)
    {
        // The reply goes to GC_GANG_ACCEPT_TASK.
        NetService.Send(new C2035_CG_GANG_ACCEPT_TASK_1079 { taskId = id });
    }

    /// <summary>
    /// 刷新任务
    /// </summary>
    public void CG_GANG_REFRESH_TASK()
    {
        // The reply goes to GC_GANG_REFRESH_TASK.
        NetService.Send(new C2035_CG_GANG_REFRESH_TASK_1067());
    }

    /// <summary>
    /// 提交
    /// </summary>
    /// <param name="id"></param>
    public void CG_GANG_SUBMIT_TASK(int id)
    {
        // The reply goes to GC_GANG_SUBMIT_TASK, which also requests the hall.
        NetService.Send(new C2035_CG_GANG_SUBMIT_TASK_1065 { taskId = id });
    }

    /// <summary>
    /// 检查任务
    /// </summary>
    public void CG_GANG_TASKS()
    {
        var c = new C2035_CG_GANG_TASKS_1063();
        // The reply, GC_GANG_TASKS, fills the mission panel.
        NetService.Send(c);
    }



    #region 工会战个人排行，公会排行
    /// <summary>
    /// 查看个人排行榜
    /// </summary>
    public void CG_GANG_WAR_GET_PLAYER_RANK()
    {
        // The reply is broadcast as-is under GC_GANG_WAR_GET_PLAYER_RANK.
        var c = new C2062_CG_GANG_WAR_GET_PLAYER_RANK_1013();
        NetService.Send(c);
    }

    /// <summary>
    /// 公会帮排行
    /// </summary>
    public void CG_GANG_WAR_GET_GANG_RANK()
    {
        // The reply is broadcast as-is under GC_GANG_WAR_GET_GANG_RANK.
        var c = new C2062_CG_GANG_WAR_GET_GANG_RANK_1015();
        NetService.Send(c);
    }

    /// <summary>
    /// 公会帮战历史公会排行
    /// </summary>
    public void CG_GANG_WAR_GET_HIS_GANG_RANK()
    {
        // The reply is broadcast as-is under GC_GANG_WAR_GET_HIS_GANG_RANK.
        NetService.Send(new C2062_CG_GANG_WAR_GET_HIS_GANG_RANK_1047());
    }

    /// <summary>
    /// 公会帮战历史个人排行
    /// </summary>
    public void CG_GANG_WAR_GET_HIS_PLAYER_RANK()
    {
        // The reply is broadcast as-is under GC_GANG_WAR_GET_HIS_PLAYER_RANK.
        NetService.Send(new C2062_CG_GANG_WAR_GET_HIS_PLAYER_RANK_1049());
    }


    /// <summary>
    /// 收到个人排行榜
    /// </summary>
    /// <param name="obj"></param>
    private void GC_GANG_WAR_GET_PLAYER_RANK(object obj)
    {
        C2062_GC_GANG_WAR_GET_PLAYER_RANK msg = (C2062_GC_GANG_WAR_GET_PLAYER_RANK)obj;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
            return;
        }

        // Rankings are not cached; the message object travels on the event, so each listener must
        // keep what it needs.
        Messenger.Broadcast<C2062_GC_GANG_WAR_GET_PLAYER_RANK>(GangEvent.GC_GANG_WAR_GET_PLAYER_RANK.ToString(), msg);
    }

    /// <summary>
    /// 收到 公会战排行
    /// </summary>
    /// <param name="obj"></param>
    private void GC_GANG_WAR_GET_GANG_RANK(object obj)
    {
        C2062_GC_GANG_WAR_GET_GANG_RANK msg = (C2062_GC_GANG_WAR_GET_GANG_RANK)obj;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
            return;
        }
        // Same pattern as the player ranking: no cache, just the message passed on through the
        // event.
        Messenger.Broadcast<C2062_GC_GANG_WAR_GET_GANG_RANK>(GangEvent.GC_GANG_WAR_GET_GANG_RANK.ToString(), msg);
    }

    /// <summary>
    /// 拥有的工会历史排行
    /// </summary>
    /// <param name="obj"></param>
    private void GC_GANG_WAR_GET_HIS_GANG_RANK(object obj)
    {
        C2062_GC_GANG_WAR_GET_HIS_GANG_RANK msg = obj as C2062_GC_GANG_WAR_GET_HIS_GANG_RANK;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
            return;
        }
        Messenger.Broadcast<C2062_GC_GANG_WAR_GET_HIS_GANG_RANK>(GangEvent.GC_GANG_WAR_GET_HIS_GANG_RANK.ToString(), msg);
    }

    /// <summary>
    /// 工会个人历史排行
    /// </summary>
    /// <param name="obj"></param>
    private void GC_GANG_WAR_GET_HIS_PLAYER_RANK(object obj)
    {
        C2062_GC_GANG_WAR_GET_HIS_PLAYER_RANK msg = obj as C2062_GC_GANG_WAR_GET_HIS_PLAYER_RANK;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
            return;
        }
        Messenger.Broadcast<C2062_GC_GANG_WAR_GET_HIS_PLAYER_RANK>(GangEvent.GC_GANG_WAR_GET_HIS_PLAYER_RANK.ToString(), msg);
    }


    #endregion


    /// <summary>
    /// 查询点位信息
    /// </summary>
    public void CG_GANG_WAR_GET_POINT_INFO()
    {
        var c = new C2062_CG_GANG_WAR_GET_POINT_INFO_1019();
        // The reply goes to GC_GANG_WAR_GET_POINT_INFO and then to the point panel.
        NetService.Send(c);
    }

    /// <summary>
    /// 发起匹配
    /// </summary>
    public static void CG_GANG_WAR_START_FIGHT()
    {
        // Static, unlike the other requests, so it can be called without Instance; it uses no
        // instance state.
        var c = new C2062_CG_GANG_WAR_START_FIGHT_1011();
        NetService.Send(c);
    }

    /// <summary>
    /// 查询当前玩家占领情况
    /// </summary>
    public void CG_GANG_WAR_GET_POINT_PROGRESS()
    {
        var c = new C2062_CG_GANG_WAR_GET_POINT_PROGRESS_1021();
        // The reply goes to GC_GANG_WAR_GET_POINT_PROGRESS.
        NetService.Send(c);
    }

    #endregion

    #region GC

    void GC_GANG_WAR_GET_POINT_INFO(object obj)
    {
        C2062_GC_GANG_WAR_GET_POINT_INFO msg = (C2062_GC_GANG_WAR_GET_POINT_INFO)obj;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
            return;
        }

        GangWarPointPanel panel = WindowStack.Instance.GetWindow(WindowResId.GangWarPointPanel) as GangWarPointPanel;
        if (panel != null)
        {
            // Point data is handed only to the open point panel.
            panel.GangWarGetPointInfo(msg);
        }
    }

    /// <summary>
    /// 工会战发起匹配回复
    /// </summary>
    /// <param name="obj"></param>
    void GC_GANG_WAR_START_FIGHT(object obj)
    {
        C2062_GC_GANG_WAR_START_FIGHT msg = (C2062_GC_GANG_WAR_START_FIGHT)obj;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
            // On failure, the point panel is put back into the ready state before the handler
            // returns.
            GangWarPointPanel panelErr = WindowStack.Instance.GetWindow(WindowResId.GangWarPointPanel) as GangWarPointPanel;
            if (panelErr != null)
            {
                panelErr.SetStateReady();
            }

            return;
        }

        GangWarPointPanel panel = WindowStack.Instance.GetWindow(WindowResId.GangWarPointPanel) as GangWarPointPanel;
        if (panel != null)
        {
            // Enters the matching state and records, from TimeManager, the server time at which
            // matching began.
            panel.SetStatePiPeiZhong();
            panel.MatchServerTime = TimeManager.Instance.ServerTimeNow;
        }
    }

    /// <summary>
    /// 取消匹配请求，重新设置准备状态,增加了请求超时
    /// </summary>
    /// <param name="obj"></param>
    void GC_GANG_WAR_PUSH_REQUEST_FAIL(object obj)
    {
        C2062_GC_GANG_WAR_PUSH_REQUEST_FAIL msg = (C2062_GC_GANG_WAR_PUSH_REQUEST_FAIL)obj;
        // Either the server error or the no-opponent text shows. In both cases the panel goes back
        // to ready.
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
        }
        else
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("gang_war_MeiZhaoDaoDuiShou"));
        }
        GangWarPointPanel panel = WindowStack.Instance.GetWindow(WindowResId.GangWarPointPanel) as GangWarPointPanel;
        if (panel != null)
        {
            panel.SetStateReady();
        }
    }

    /// <summary>
    /// 玩家占领情况
    /// </summary>
    /// <param name="obj"></param>
    void GC_GANG_WAR_GET_POINT_PROGRESS(object obj)
    {
        C2062_GC_GANG_WAR_GET_POINT_PROGRESS msg = (C2062_GC_GANG_WAR_GET_POINT_PROGRESS)obj;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
            return;
        }
        GangWarPointPanel panel = WindowStack.Instance.GetWindow(WindowResId.GangWarPointPanel) as GangWarPointPanel;
        if (panel != null)
        {
            // Progress is passed only to the open point panel.
            panel.GangWarGetPointProgress(msg);
        }
    }

    /// <summary>
    /// 单独推送玩家状态
    /// </summary>
    /// <param name="obj"></param>
    void GC_GANG_WAR_PUSH_STATE(object obj)
    {
        C2062_GC_GANG_WAR_PUSH_STATE msg = (C2062_GC_GANG_WAR_PUSH_STATE)obj;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
            return;
        }
        GangWarPointPanel panel = WindowStack.Instance.GetWindow(WindowResId.GangWarPointPanel) as GangWarPointPanel;
        if (panel != null)
        {
            // The panel receives the state push for any player, not just the local one.
            panel.GangWarPushState(msg);

        }

        // isGoToGangWar is set only when the push is for the local player and state equals 2;
        // nothing in this class resets it.
        if (msg.playerId == ((ScenePlayerVO)GlobalData.PlayerVo).playerId && msg.state == 2)
        {
            GlobalData.GangDataMng.isGoToGangWar = true;
        }

    }

    #endregion


    /// <summary>
    /// 请求其他公会列表
    /// </summary>
    public void GC_OTHER_GANGS()
    {
        // This parameterless overload sends the request; its reply arrives at the GC_OTHER_GANGS
        // handler that takes an object.
        NetService.Send(new C2035_CG_OTHER_GANGS_1059());
    }

    /// <summary>
    /// 膜拜
    /// </summary>
    /// <param name="id">被膜拜的玩家id</param>
    /// <param name="type">膜拜类型</param>
    public void GC_WORSHIP(long id, int type)
    {
        // The reply is handled by GC_GANG_WORSHIP, which stores the result and rebuilds the member
        // list.
        var c = new C2035_CG_GANG_WORSHIP_1061()
        {
            id = type,
            playerId = id
        };

        NetService.Send(c);
    }
}
