/// <summary>
/// 护送商人 (escort missions): CG_ESCORT_SYSTEM asks for the routes, attempts and cooldown
/// (GlobalData.EscortManager, then EscortEvent.LIST_UPDATE); CG_ESCORT_DUN starts the escort of one
/// route (its model id) with the lineup chosen. The fight comes as the battle's own messages, its
/// outcome as GC_ESCORT_DUN_RESULT.
/// </summary>
public class EscortModel
{
    public static readonly EscortModel Instance = new EscortModel();

    private EscortModel()
    {
    }

    public void Init()
    {
        NetService.Add(C2061_GC_ESCORT_SYSTEM.CmdKey, GC_ESCORT_SYSTEM);
        NetService.Add(C2061_GC_ESCORT_DUN.CmdKey, GC_ESCORT_DUN);
        NetService.Add(C2061_GC_ESCORT_DUN_RESULT.CmdKey, GC_ESCORT_DUN_RESULT);
    }

    public void CG_ESCORT_SYSTEM()
    {
        NetService.Send(new C2061_CG_ESCORT_SYSTEM_1001());
    }

    public void CG_ESCORT_DUN(int modelId)
    {
        NetService.Send(new C2061_CG_ESCORT_DUN_1003() { modelId = modelId });
    }

    private void GC_ESCORT_SYSTEM(object obj)
    {
        C2061_GC_ESCORT_SYSTEM data = (C2061_GC_ESCORT_SYSTEM)obj;
        if (data.status != 0)
        {
            Messenger.Broadcast<short>(GameEvent.ERROR_NUM.ToString(), data.status);
            return;
        }
        GlobalData.EscortManager.SetEscortData(data);
        Messenger.Broadcast(EscortEvent.LIST_UPDATE.ToString());
    }

    /// <summary>
    /// A refused escort shows its error; an accepted one goes on with the battle's GC_FIGHT_INIT.
    /// </summary>
    private void GC_ESCORT_DUN(object obj)
    {
        C2061_GC_ESCORT_DUN data = (C2061_GC_ESCORT_DUN)obj;
        if (data.status != 0)
        {
            Messenger.Broadcast<short>(GameEvent.ERROR_NUM.ToString(), data.status);
        }
    }

    private void GC_ESCORT_DUN_RESULT(object obj)
    {
        C2061_GC_ESCORT_DUN_RESULT data = (C2061_GC_ESCORT_DUN_RESULT)obj;
        if (data.status != 0)
        {
            Messenger.Broadcast<short>(GameEvent.ERROR_NUM.ToString(), data.status);
            return;
        }
        GlobalData.EscortManager.SetEscortResult(data);
    }
}
