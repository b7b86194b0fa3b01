/// <summary>
/// 新手引导: asks the server for the player's guide progress and saves each finished guide step.
/// </summary>
public class NewGuideDataModel
{
    /// <summary>
    /// The one shared instance; the constructor is private, so every caller goes through Instance.
    /// </summary>
    public static readonly NewGuideDataModel Instance = new NewGuideDataModel();

    private NewGuideDataModel()
    {
    }

    /// <summary>
    /// The two reply handlers must be registered before the requests below are sent, or their
    /// replies have no handler.
    /// </summary>
    public void Init()
    {
        NetService.Add(C2022_GC_NEWGUID_REQUEST.CmdKey, GC_NEWGUID_REQUEST);
        NetService.Add(C2022_GC_NEWGUID_SAVE.CmdKey, GC_NEWGUID_SAVE);
    }

    public void CG_NEWGUID_REQUEST()
    {
        NetService.Send(new C2022_CG_NEWGUID_REQUEST_8022());
    }

    public void CG_NEWGUID_SAVE(int guide)
    {
        C2022_CG_NEWGUID_SAVE_8020 cmd = new C2022_CG_NEWGUID_SAVE_8020();
        cmd.newGuidModelId = guide;
        NetService.Send(cmd);
    }

    /// <summary>
    /// A failed request leaves GuideNewData untouched and broadcasts nothing.
    /// </summary>
    private void GC_NEWGUID_REQUEST(object obj)
    {
        C2022_GC_NEWGUID_REQUEST vo = (C2022_GC_NEWGUID_REQUEST)obj;
        if (vo.status != ErrorCode.kSuccess)
        {
            return;
        }
        // The data is stored before the broadcast, so listeners read the new progress.
        GlobalData.GuideNewData.SetData(vo);
        Messenger.Broadcast(NewGuideEvent.GC_NEWGUID_REQUEST.ToString());
    }

    private void GC_NEWGUID_SAVE(object obj)
    {
        C2022_GC_NEWGUID_SAVE vo = (C2022_GC_NEWGUID_SAVE)obj;
        // A failed save is only logged; it is not retried.
        if (vo.status != ErrorCode.kSuccess)
        {
            UnityEngine.Debug.LogError("guide step not saved, status " + vo.status);
        }
    }
}
