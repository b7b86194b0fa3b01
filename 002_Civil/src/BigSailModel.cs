using Civil.Data.BigSail;

/// <summary>
/// 御舟出航 (the dragon-boat voyage, protocol 2051): sends its requests and takes the replies into
/// GlobalData.BigSailVO, the sweep runs into GlobalData.CitySystemVo's sweep list (the sweep
/// window's), then tells the screens (BigSailEvent). A reply with an error status has its error
/// shown (Game listens) and changes nothing.
/// </summary>
public class BigSailModel
{
    private BigSailModel()
    {
    }

    public static readonly BigSailModel Instance = new BigSailModel();

    public void Init()
    {
        NetService.Add(C2051_GC_CHANNEL.CmdKey, GC_CHANNEL);
        NetService.Add(C2051_GC_CHANNEL_DATA.CmdKey, GC_CHANNEL_DATA);
        NetService.Add(C2051_GC_CHANNEL_BUY.CmdKey, GC_CHANNEL_BUY);
        NetService.Add(C2051_GC_CHANNEL_FIGHT.CmdKey, GC_CHANNEL_FIGHT);
        NetService.Add(C2051_GC_CHANNEL_FIGHT_RESULT.CmdKey, GC_CHANNEL_FIGHT_RESULT);
        NetService.Add(C2051_GC_CHANNEL_FIGHT_FINISH.CmdKey, GC_CHANNEL_FIGHT_FINISH);
        NetService.Add(C2051_GC_CHANNEL_SWEEP.CmdKey, GC_CHANNEL_SWEEP);
        NetService.Add(C2051_GC_CHANNEL_SWEEP_DETAIL.CmdKey, GC_CHANNEL_SWEEP_DETAIL);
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
    /// The cities' states and scores; the fight counts come with GC_CHANNEL_DATA.
    /// </summary>
    public void CG_CHANNEL()
    {
        NetService.Send(new C2051_CG_CHANNEL_1001());
    }

    private void GC_CHANNEL(object obj)
    {
        C2051_GC_CHANNEL data = (C2051_GC_CHANNEL)obj;
        if (Failed(data.status)) return;
        GlobalData.BigSailVO.SetCityInfo(data.channelDunList);
        Messenger.Broadcast(BigSailEvent.NetCityInfo);
    }

    private void GC_CHANNEL_DATA(object obj)
    {
        C2051_GC_CHANNEL_DATA data = (C2051_GC_CHANNEL_DATA)obj;
        if (Failed(data.status)) return;
        BigSailVO vo = GlobalData.BigSailVO;
        vo.curBuyCount = data.buyTimes;
        vo.maxCount = data.limitFightTimes + data.buyFightTimes;
        vo.leftCount = vo.maxCount - data.fightTimes;
        vo.MaxConquer = data.limitSweepIntegral;
        vo.GotCountInfo = true;
        Messenger.Broadcast(BigSailEvent.UpdateCount);
    }

    /// <summary>
    /// Buys more fights with diamonds (the screen checks the VIP limit and the price).
    /// </summary>
    public void CG_CHANNEL_BUY()
    {
        NetService.Send(new C2051_CG_CHANNEL_BUY_1010());
    }

    private void GC_CHANNEL_BUY(object obj)
    {
        C2051_GC_CHANNEL_BUY data = (C2051_GC_CHANNEL_BUY)obj;
        if (Failed(data.status)) return;
        GlobalData.BigSailVO.BuySuccess();
        Messenger.Broadcast(BigSailEvent.UpdateCount);
    }

    /// <summary>
    /// Sails against a city; the battle itself comes with the fight protocol's pushes.
    /// </summary>
    public void CG_CHANNEL_FIGHT(int cityId)
    {
        GlobalData.BigSailVO.selectFortId = cityId;
        NetService.Send(new C2051_CG_CHANNEL_FIGHT_1003 { dunModelId = cityId });
    }

    private void GC_CHANNEL_FIGHT(object obj)
    {
        C2051_GC_CHANNEL_FIGHT data = (C2051_GC_CHANNEL_FIGHT)obj;
        if (Failed(data.status)) return;
        BigSailVO vo = GlobalData.BigSailVO;
        vo.lastFightId = vo.selectFortId;
        vo.enterFight = true;
        vo.GotFightResult = false;
    }

    /// <summary>
    /// The fight's outcome (1 won) and the conquest it earned, for the result window.
    /// </summary>
    private void GC_CHANNEL_FIGHT_RESULT(object obj)
    {
        C2051_GC_CHANNEL_FIGHT_RESULT data = (C2051_GC_CHANNEL_FIGHT_RESULT)obj;
        if (Failed(data.status)) return;
        BigSailVO vo = GlobalData.BigSailVO;
        vo.fightResult.state = data.fightResult;
        vo.fightResult.score = data.integral;
        vo.fightResult.cityId = data.dunModelId;
        vo.GotFightResult = true;
        Messenger.Broadcast(BigSailEvent.FightResult);
    }

    /// <summary>
    /// A city's fight is over: the cities and counts are asked for again.
    /// </summary>
    private void GC_CHANNEL_FIGHT_FINISH(object obj)
    {
        C2051_GC_CHANNEL_FIGHT_FINISH data = (C2051_GC_CHANNEL_FIGHT_FINISH)obj;
        if (Failed(data.status)) return;
        CG_CHANNEL();
    }

    /// <summary>
    /// Sweeps a conquered city times over; each run's rewards come with GC_CHANNEL_SWEEP_DETAIL.
    /// </summary>
    public void CG_CHANNEL_SWEEP(int cityId, int times)
    {
        GlobalData.BigSailVO.selectFortId = cityId;
        NetService.Send(new C2051_CG_CHANNEL_SWEEP_1007 { dunModelId = cityId, times = (short)times });
    }

    private void GC_CHANNEL_SWEEP(object obj)
    {
        C2051_GC_CHANNEL_SWEEP data = (C2051_GC_CHANNEL_SWEEP)obj;
        if (Failed(data.status)) return;
        GlobalData.BigSailVO.LastSweepCityId = GlobalData.BigSailVO.selectFortId;
    }

    private void GC_CHANNEL_SWEEP_DETAIL(object obj)
    {
        C2051_GC_CHANNEL_SWEEP_DETAIL data = (C2051_GC_CHANNEL_SWEEP_DETAIL)obj;
        if (Failed(data.status)) return;
        CruciataModel.SetSweeps(data.sweepList);
        Messenger.Broadcast(BigSailEvent.SweepResult);
    }
}
