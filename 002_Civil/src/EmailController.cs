/// <summary>
/// Mail requests and replies (protocol 2029). Each reply fills GlobalData.EmailMng, then redraws
/// the mailbox when it is open and the main screen's mail hints in the big map.
/// </summary>
public class EmailController
{
    /// <summary>
    /// Single shared instance; the private constructor keeps any other instance from being made, so
    /// all mail traffic goes through this one object.
    /// </summary>
    public static readonly EmailController Instance = new EmailController();

    private EmailController()
    {
    }

    public void Init()
    {
        // Registers the five reply handlers by command key; replies reach the handlers below only
        // after Init has run.
        NetService.Add(C2029_GC_EMAIL_NUM.CmdKey, GC_EMAIL_NUM);
        NetService.Add(C2029_GC_EMAIL_LIST.CmdKey, GC_EMAIL_LIST);
        NetService.Add(C2029_GC_EMAIL_DELETE.CmdKey, GC_EMAIL_DELETE);
        NetService.Add(C2029_GC_EMAIL_PUSH.CmdKey, GC_EMAIL_PUSH);
        NetService.Add(C2029_GC_EMAIL_REFRESH.CmdKey, GC_EMAIL_REFRESH);
    }

    // 获取邮件总数
    public void CG_EMAIL_NUM()
    {
        NetService.Send(new C2029_CG_EMAIL_NUM_8100());
    }

    // 获取邮件列表
    public void CG_EMAIL_LIST()
    {
        NetService.Send(new C2029_CG_EMAIL_LIST_8102());
    }

    /// <summary>
    /// state 1 marks the mail read; 2 takes its goods and deletes it.
    /// </summary>
    public void CG_EMAIL_DELETE(long id, byte state)
    {
        C2029_CG_EMAIL_DELETE_8104 vo = new C2029_CG_EMAIL_DELETE_8104();
        vo.id = id;
        vo.state = state;
        // The reply arrives through GC_EMAIL_DELETE, which updates the store and the screens.
        NetService.Send(vo);
    }

    private void GC_EMAIL_NUM(object obj)
    {
        C2029_GC_EMAIL_NUM vo = (C2029_GC_EMAIL_NUM)obj;
        // A nonzero status shows the server's error text as a tooltip and returns before
        // GlobalData.EmailMng is touched, so the stored mail stays as it was.
        if (vo.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(vo.status));
            return;
        }
        // The count reply only updates the store; neither the mailbox nor the main screen hints
        // are redrawn here.
        GlobalData.EmailMng.ReceiveCountOnly(vo);
    }

    private void GC_EMAIL_LIST(object obj)
    {
        C2029_GC_EMAIL_LIST vo = (C2029_GC_EMAIL_LIST)obj;
        if (vo.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(vo.status));
            return;
        }
        // The store is filled first, then the mailbox and the hints are redrawn.
        GlobalData.EmailMng.ReceiveAll(vo);
        // The as-cast gives null when the mailbox window is not open, and then its redraw is
        // skipped.
        EmailPanel panel = WindowStack.Instance.GetWindow(WindowResId.EmailPanel) as EmailPanel;
        if (panel != null)
        {
            panel.OnInitEmail();
        }
        // The hints are updated only while the current scene is the big map; in any other scene
        // only the store changes.
        BigMapInstance instance = ApplicationGlobal.gameController.GetSceneInstance() as BigMapInstance;
        if (instance != null)
        {
            instance.mainUIPanel.mainUIButtonLeftTip.CheckRead();
            instance.mainUIPanel.mainUIButton.redManager.CheckEmailRed();
        }
    }

    private void GC_EMAIL_DELETE(object obj)
    {
        C2029_GC_EMAIL_DELETE vo = (C2029_GC_EMAIL_DELETE)obj;
        if (vo.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(vo.status));
            return;
        }
        GlobalData.EmailMng.ReceiveDeleteEmail(vo);
        EmailPanel panel = WindowStack.Instance.GetWindow(WindowResId.EmailPanel) as EmailPanel;
        if (panel != null)
        {
            panel.OnDeleteEmail(vo.id);
        }
        BigMapInstance instance = ApplicationGlobal.gameController.GetSceneInstance() as BigMapInstance;
        if (instance != null)
        {
            // Unlike the list reply, CheckRead gets the deleted mail's id here.
            instance.mainUIPanel.mainUIButtonLeftTip.CheckRead(vo.id);
            instance.mainUIPanel.mainUIButton.redManager.CheckEmailRed();
        }
    }

    private void GC_EMAIL_PUSH(object obj)
    {
        C2029_GC_EMAIL_PUSH vo = (C2029_GC_EMAIL_PUSH)obj;
        if (vo.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(vo.status));
            return;
        }
        // Past the mailbox limit the oldest mail is dropped; removedId is -1 when none was.
        long removedId = GlobalData.EmailMng.ReceivePushEmail(vo);
        EmailPanel panel = WindowStack.Instance.GetWindow(WindowResId.EmailPanel) as EmailPanel;
        if (panel != null)
        {
            // The panel gets both the new mail's id and the dropped one's, so it can add one and
            // remove the other in a single call.
            panel.OnPushEmail(vo.id, removedId);
        }
        BigMapInstance instance = ApplicationGlobal.gameController.GetSceneInstance() as BigMapInstance;
        if (instance != null)
        {
            instance.mainUIPanel.mainUIButtonLeftTip.GC_EMAIL_PUSH(vo.id, removedId);
            // Only a pushed mail calls CheckEmailRed with true; the list and delete replies call
            // it without an argument.
            instance.mainUIPanel.mainUIButton.redManager.CheckEmailRed(true);
        }
    }

    // 服务器要求刷新邮件: the list is asked for again; mails already held are kept
    private void GC_EMAIL_REFRESH(object obj)
    {
        C2029_GC_EMAIL_REFRESH vo = (C2029_GC_EMAIL_REFRESH)obj;
        if (vo.status != 0)
        {
            return;
        }
        // Both requests are sent back to back; their replies come through GC_EMAIL_NUM and
        // GC_EMAIL_LIST.
        CG_EMAIL_NUM();
        CG_EMAIL_LIST();
    }
}
