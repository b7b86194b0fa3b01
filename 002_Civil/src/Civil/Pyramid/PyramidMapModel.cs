/// <summary>
/// 金字塔 (the pyramid, protocol 2059): sends its requests and takes the replies into
/// GlobalData.PyramidDataManager, then tells the pyramid window (PyramidMapEvent). A reply with an
/// error status has its error shown (Game listens) and changes nothing. (Its file sits apart from
/// PyramidmapModel.cs, the window's, whose name differs only in case.)
/// </summary>
public class PyramidMapModel
{
    private PyramidMapModel()
    {
    }

    public static readonly PyramidMapModel Instance = new PyramidMapModel();

    public void Init()
    {
        NetService.Add(C2059_GC_PYRAMID_SYSTEM.CmdKey, GC_PYRAMID_SYSTEM);
        NetService.Add(C2059_GC_PYRAMID_DUN.CmdKey, GC_PYRAMID_DUN);
        NetService.Add(C2059_GC_PYRAMID_DUN_RESULT.CmdKey, GC_PYRAMID_DUN_RESULT);
        NetService.Add(C2059_GC_PYRAMID_CHEST.CmdKey, GC_PYRAMID_CHEST);
    }

    private bool Failed(short status)
    {
        if (status == ErrorCode.kSuccess)
        {
            return false;
        }
        Messenger.Broadcast<short>(GameEvent.ERROR_NUM.ToString(), status);
        return true;
    }

    /// <summary>
    /// The stages climbed and the chests taken.
    /// </summary>
    public void CG_PYRAMID_SYSTEM()
    {
        NetService.Send(new C2059_CG_PYRAMID_SYSTEM_1001());
    }

    private void GC_PYRAMID_SYSTEM(object obj)
    {
        C2059_GC_PYRAMID_SYSTEM data = (C2059_GC_PYRAMID_SYSTEM)obj;
        if (Failed(data.status)) return;
        GlobalData.PyramidDataManager.SetDataPyramid(data);
        Messenger.Broadcast(PyramidMapEvent.PYRAMIDSYSTEM.ToString());
    }

    /// <summary>
    /// Fights a stage; the battle itself comes with the fight protocol's pushes, its outcome with
    /// GC_PYRAMID_DUN_RESULT.
    /// </summary>
    public void CG_PYRAMID_DUN(int modelId)
    {
        NetService.Send(new C2059_CG_PYRAMID_DUN_1003 { modelId = modelId });
    }

    private void GC_PYRAMID_DUN(object obj)
    {
        C2059_GC_PYRAMID_DUN data = (C2059_GC_PYRAMID_DUN)obj;
        Failed(data.status);
    }

    /// <summary>
    /// A stage's outcome: kept, and the climb asked for again.
    /// </summary>
    private void GC_PYRAMID_DUN_RESULT(object obj)
    {
        C2059_GC_PYRAMID_DUN_RESULT data = (C2059_GC_PYRAMID_DUN_RESULT)obj;
        if (Failed(data.status)) return;
        GlobalData.PyramidDataManager.SetDataResult(data);
        CG_PYRAMID_SYSTEM();
    }

    /// <summary>
    /// Takes the chest in slot index (1 to 3).
    /// </summary>
    public void CG_PYRAMID_CHEST(int index)
    {
        NetService.Send(new C2059_CG_PYRAMID_CHEST_1005 { index = index });
    }

    private void GC_PYRAMID_CHEST(object obj)
    {
        C2059_GC_PYRAMID_CHEST data = (C2059_GC_PYRAMID_CHEST)obj;
        if (Failed(data.status)) return;
        GlobalData.PyramidDataManager.SetDataBox(data);
        Messenger.Broadcast(PyramidMapEvent.PYRAMIDDUN.ToString());
    }
}
