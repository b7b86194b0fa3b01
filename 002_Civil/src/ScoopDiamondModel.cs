using com.drateza.service.protocol.csproto;

/// <summary>
/// 钻石吞噬 (diamond dig): CG_BATTLE_DIGDIAMOND_SYSTEM asks for the attempts and cooldown
/// (GlobalData.ScoopDiamondVo, then ScoopDiamondEvent.UpdateInfo); CG_BATTLE_DIGDIAMOND starts the
/// dig fight with the lineup chosen. When the fight is over GC_BATTLE_DIGDIAMOND_FIGHT_FINSH brings
/// the damage done (ScoopDiamondEvent.ShowResult).
/// </summary>
public class ScoopDiamondModel
{
    public static readonly ScoopDiamondModel Instance = new ScoopDiamondModel();

    private ScoopDiamondModel()
    {
    }

    public void Init()
    {
        NetService.Add(C2058_GC_BATTLE_DIGDIAMOND_SYSTEM.CmdKey, GC_BATTLE_DIGDIAMOND_SYSTEM);
        NetService.Add(C2058_GC_BATTLE_DIGDIAMOND.CmdKey, GC_BATTLE_DIGDIAMOND);
        NetService.Add(C2058_GC_BATTLE_DIGDIAMOND_FIGHT_FINSH.CmdKey, GC_BATTLE_DIGDIAMOND_FIGHT_FINSH);
    }

    public void CG_BATTLE_DIGDIAMOND_SYSTEM()
    {
        NetService.Send(new C2058_CG_BATTLE_DIGDIAMOND_SYSTEM_1001());
    }

    public void CG_BATTLE_DIGDIAMOND()
    {
        NetService.Send(new C2058_CG_BATTLE_DIGDIAMOND_1003());
    }

    private void GC_BATTLE_DIGDIAMOND_SYSTEM(object obj)
    {
        C2058_GC_BATTLE_DIGDIAMOND_SYSTEM data = (C2058_GC_BATTLE_DIGDIAMOND_SYSTEM)obj;
        if (data.status != 0)
        {
            Messenger.Broadcast<short>(GameEvent.ERROR_NUM.ToString(), data.status);
            return;
        }
        GlobalData.ScoopDiamondVo.BattleDiamondData(data);
        Messenger.Broadcast(ScoopDiamondEvent.UpdateInfo.ToString());
    }

    /// <summary>
    /// A refused dig shows its error; an accepted one goes on with the battle's GC_FIGHT_INIT.
    /// </summary>
    private void GC_BATTLE_DIGDIAMOND(object obj)
    {
        C2058_GC_BATTLE_DIGDIAMOND data = (C2058_GC_BATTLE_DIGDIAMOND)obj;
        if (data.status != 0)
        {
            Messenger.Broadcast<short>(GameEvent.ERROR_NUM.ToString(), data.status);
        }
    }

    private void GC_BATTLE_DIGDIAMOND_FIGHT_FINSH(object obj)
    {
        C2058_GC_BATTLE_DIGDIAMOND_FIGHT_FINSH data = (C2058_GC_BATTLE_DIGDIAMOND_FIGHT_FINSH)obj;
        if (data.status != 0)
        {
            Messenger.Broadcast<short>(GameEvent.ERROR_NUM.ToString(), data.status);
            return;
        }
        GlobalData.ScoopDiamondVo.BattleFightFinshData(data);
        Messenger.Broadcast(ScoopDiamondEvent.ShowResult.ToString());
    }
}
