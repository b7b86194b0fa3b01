/// <summary>
/// Singleton for the star-map runes (module 2064): asks for the rune array and keeps the reply in
/// GlobalData.StoneDataMng, then tells the rune screens ("StoneMatrixEvent_GetSystemInfo") and the
/// main screen's red dot. The screens send the equip, clear, compose and resolve requests and
/// read those replies themselves.
/// </summary>
public class StoneMatrixModel
{
    private StoneMatrixModel()
    {
    }

    public static readonly StoneMatrixModel Instance = new StoneMatrixModel();

    public void Init()
    {
        NetService.Add(C2064_GC_LAW_SYSTEM.CmdKey, GC_LAW_SYSTEM);
    }

    public void CG_LAW_SYSTEM()
    {
        NetService.Send(new C2064_CG_LAW_SYSTEM_1001());
    }

    private void GC_LAW_SYSTEM(object val)
    {
        C2064_GC_LAW_SYSTEM vo = (C2064_GC_LAW_SYSTEM)val;
        if (vo.status != 0)
        {
            Messenger.Broadcast<short>(GameEvent.ERROR_NUM.ToString(), vo.status);
            return;
        }
        GlobalData.StoneDataMng.stoneMatrixInfo = vo;
        Messenger.Broadcast(StoneMatrixEvent.GetSystemInfo);
        Messenger.Broadcast(StoneMatrixEvent.UpdateRedTips);
    }
}
