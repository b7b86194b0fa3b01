/// <summary>
/// 竞技场 (the colosseum): CG_COLOSSEUM_SYSTEM asks for the day's attempts, cooldown and reward
/// (GlobalData.ColosseumManager, then ColosseumEvent.GC_COLOSSEUM_SYSTEM); CG_COLOSSEUM_DUN starts
/// the fight the lineup chose. The fight itself comes as the battle's own messages, its outcome as
/// GC_COLOSSEUM_DUN_RESULT.
/// </summary>
public class ColosseumModel
{
    public static readonly ColosseumModel Instance = new ColosseumModel();

    private ColosseumModel()
    {
    }

    public void Init()
    {
        NetService.Add(C2060_GC_COLOSSEUM_SYSTEM.CmdKey, GC_COLOSSEUM_SYSTEM);
        NetService.Add(C2060_GC_COLOSSEUM_DUN.CmdKey, GC_COLOSSEUM_DUN);
        NetService.Add(C2060_GC_COLOSSEUM_DUN_RESULT.CmdKey, GC_COLOSSEUM_DUN_RESULT);
    }

    public void CG_COLOSSEUM_SYSTEM()
    {
        NetService.Send(new C2060_CG_COLOSSEUM_SYSTEM_1001());
    }

    public void CG_COLOSSEUM_DUN()
    {
        NetService.Send(new C2060_CG_COLOSSEUM_DUN_1003());
    }

    private void GC_COLOSSEUM_SYSTEM(object obj)
    {
        C2060_GC_COLOSSEUM_SYSTEM data = (C2060_GC_COLOSSEUM_SYSTEM)obj;
        if (data.status != 0)
        {
            Messenger.Broadcast<short>(GameEvent.ERROR_NUM.ToString(), data.status);
            return;
        }
        GlobalData.ColosseumManager.Times = data.times;
        GlobalData.ColosseumManager.FreeTimes = data.freeTimes;
        GlobalData.ColosseumManager.CdTimes = data.cdTime;
        // The reward shown on the panel: an output id.
        GlobalData.ColosseumManager.OutPutId = data.tips;
        Messenger.Broadcast(ColosseumEvent.GC_COLOSSEUM_SYSTEM.ToString());
    }

    /// <summary>
    /// A refused fight (no attempts left, still cooling down) shows its error; an accepted one goes
    /// on with the battle's GC_FIGHT_INIT.
    /// </summary>
    private void GC_COLOSSEUM_DUN(object obj)
    {
        C2060_GC_COLOSSEUM_DUN data = (C2060_GC_COLOSSEUM_DUN)obj;
        if (data.status != 0)
        {
            Messenger.Broadcast<short>(GameEvent.ERROR_NUM.ToString(), data.status);
        }
    }

    private void GC_COLOSSEUM_DUN_RESULT(object obj)
    {
        C2060_GC_COLOSSEUM_DUN_RESULT data = (C2060_GC_COLOSSEUM_DUN_RESULT)obj;
        if (data.status != 0)
        {
            Messenger.Broadcast<short>(GameEvent.ERROR_NUM.ToString(), data.status);
            return;
        }
        GlobalData.ColosseumManager.fightResult.modelId = data.modelId;
        GlobalData.ColosseumManager.fightResult.state = data.fightResult;
    }
}
