/// <summary>
/// 混沌战场 (the chaos dungeon, protocol 2019): sends its requests and takes the replies into
/// GlobalData.CruciataVO, the sweep runs into GlobalData.CitySystemVo's sweep list (the sweep
/// window's), then tells the screens. A reply with an error status has its error shown (Game
/// listens) and changes nothing.
/// </summary>
public class CruciataModel
{
    private CruciataModel()
    {
    }

    public static readonly CruciataModel Instance = new CruciataModel();

    /// <summary>
    /// True once this login's system info has come; a logout clears it.
    /// </summary>
    public bool isRequest;

    public void Init()
    {
        NetService.Add(C2019_GC_CHAOS_SYSTEM_INFO.CmdKey, GC_CHAOS_SYSTEM_INFO);
        NetService.Add(C2019_GC_REQUEST_FIGHT.CmdKey, GC_REQUEST_FIGHT);
        NetService.Add(C2019_GC_FINISH_DUN.CmdKey, GC_FINISH_DUN);
        NetService.Add(C2019_GC_SWEEP.CmdKey, GC_SWEEP);
        NetService.Add(C2019_GC_UPDATE_SWEEP.CmdKey, GC_UPDATE_SWEEP);
        NetService.Add(C2019_GC_CHAOS_CHEST.CmdKey, GC_CHAOS_CHEST);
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

    public void CG_SYSTEM_INFO()
    {
        NetService.Send(new C2019_CG_CHAOS_SYSTEM_INFO_1001());
    }

    private void GC_CHAOS_SYSTEM_INFO(object obj)
    {
        C2019_GC_CHAOS_SYSTEM_INFO data = (C2019_GC_CHAOS_SYSTEM_INFO)obj;
        if (Failed(data.status)) return;
        isRequest = true;
        GlobalData.CruciataVO.SetData(data);
        Messenger.Broadcast(CruciataEvent.CRUCIATA_UPDATE.ToString());
    }

    /// <summary>
    /// Fights a fort; the battle itself comes with the fight protocol's pushes.
    /// </summary>
    public void CG_REQUEST_FIGHT(int fortId)
    {
        NetService.Send(new C2019_CG_REQUEST_FIGHT_1003 { chaos_id = fortId });
    }

    private void GC_REQUEST_FIGHT(object obj)
    {
        C2019_GC_REQUEST_FIGHT data = (C2019_GC_REQUEST_FIGHT)obj;
        if (Failed(data.status)) return;
        CruciataVO vo = GlobalData.CruciataVO;
        vo.currentFightFortId = data.chaos_id;
        FortData fort = vo.GetFrotById(data.chaos_id);
        vo.currentStar = fort == null ? 0 : fort.star;
    }

    /// <summary>
    /// A fort was fought or swept: the forts' states and stars are asked for again.
    /// </summary>
    private void GC_FINISH_DUN(object obj)
    {
        C2019_GC_FINISH_DUN data = (C2019_GC_FINISH_DUN)obj;
        if (Failed(data.status)) return;
        CG_SYSTEM_INFO();
    }

    /// <summary>
    /// Sweeps a fort won with three stars times over; each run's rewards come with
    /// GC_UPDATE_SWEEP.
    /// </summary>
    public void CG_SWEEP(int fortId, int times)
    {
        NetService.Send(new C2019_CG_SWEEP_1008 { chaos_id = fortId, times = (short)times });
    }

    private void GC_SWEEP(object obj)
    {
        C2019_GC_SWEEP data = (C2019_GC_SWEEP)obj;
        if (Failed(data.status)) return;
        GlobalData.CruciataVO.selectFortId = data.chaos_id;
    }

    private void GC_UPDATE_SWEEP(object obj)
    {
        C2019_GC_UPDATE_SWEEP data = (C2019_GC_UPDATE_SWEEP)obj;
        if (Failed(data.status)) return;
        SetSweeps(data.sweepList);
        Messenger.Broadcast<int>(CruciataEvent.SWEEP_RESULT.ToString(), data.sweepList.Length);
    }

    /// <summary>
    /// The runs into the sweep window's list, keyed by run from 1, and their sum.
    /// </summary>
    public static void SetSweeps(listSweep[] sweeps)
    {
        CitySystemVo city = GlobalData.CitySystemVo;
        city.SweepDictionary.Clear();
        city.TotalSweepVo.Clear();
        for (int i = 0; i < sweeps.Length; i++)
        {
            CitySystemSweepVo run = new CitySystemSweepVo();
            run.SetDataCitySweep(new listCitySweep { times = (byte)(i + 1), rewardList = sweeps[i].rewardList }, city.TotalSweepVo);
            city.SweepDictionary.Add(run.Times, run);
        }
    }

    /// <summary>
    /// Opens a zone's chest (its forts' stars all won).
    /// </summary>
    public void CG_CHAOS_CHEST(int zoneId)
    {
        NetService.Send(new C2019_CG_CHAOS_CHEST_1016 { section_id = zoneId });
    }

    private void GC_CHAOS_CHEST(object obj)
    {
        C2019_GC_CHAOS_CHEST data = (C2019_GC_CHAOS_CHEST)obj;
        if (Failed(data.status)) return;
        GlobalData.CruciataVO.RewardId = data.section_id;
        GlobalData.CruciataVO.SetData(data);
        Messenger.Broadcast(CruciataEvent.CRUCIATA_REWARD_RESULT.ToString());
    }
}
