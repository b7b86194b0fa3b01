using Net.Package;

/// <summary>
/// 套装副本 (the dungeon collection, protocol 2067): asks for each dungeon's fights left and
/// cooldown, keeps them in GlobalData.FuBenCollectManager and tells the collection window
/// (RelicEvent.OnSetFuBenCollectData). A reply with an error status has its error shown (Game
/// listens) and changes nothing.
/// </summary>
public class FuBenCollectModel
{
    private FuBenCollectModel()
    {
    }

    public static readonly FuBenCollectModel Instance = new FuBenCollectModel();

    public void Init()
    {
        NetService.Add(C2067_GC_GET_FUBEN_INFO.CmdKey, GC_GET_FUBEN_INFO);
    }

    public void CG_GET_FUBEN_INFO()
    {
        NetService.Send(new C2067_CG_GET_FUBEN_INFO_1001());
    }

    private void GC_GET_FUBEN_INFO(object obj)
    {
        C2067_GC_GET_FUBEN_INFO data = (C2067_GC_GET_FUBEN_INFO)obj;
        if (data.status != ErrorCode.kSuccess)
        {
            Messenger.Broadcast<short>(GameEvent.ERROR_NUM.ToString(), data.status);
            return;
        }
        GlobalData.FuBenCollectManager.SetFuBenData(data);
        Messenger.Broadcast(RelicEvent.OnSetFuBenCollectData.ToString());
    }
}
