using com.drateza.service.protocol.csproto;

/// <summary>
/// 抽奖转盘 (the consolation wheel, protocol 2053, and the rich wheel, 2054): sends their requests
/// and takes the replies into GlobalData.DialDataManager, then tells the wheel windows (DialEvent).
/// A reply with an error status (a spin not paid for, say) has its error shown (Game listens) and
/// changes nothing.
/// </summary>
public class DialModel
{
    private DialModel()
    {
    }

    public static readonly DialModel Instance = new DialModel();

    public void Init()
    {
        NetService.Add(C2053_GC_LOSER_DIAL.CmdKey, GC_LOSER_DIAL);
        NetService.Add(C2053_GC_LOSER_TURN.CmdKey, GC_LOSER_TURN);
        NetService.Add(C2054_GC_RICH_DIAL.CmdKey, GC_RICH_DIAL);
        NetService.Add(C2054_GC_RICH_TURN.CmdKey, GC_RICH_TURN);
        NetService.Add(C2054_GC_RICH_REPLACE_DIAL.CmdKey, GC_RICH_REPLACE_DIAL);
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
    /// The consolation wheel: its slots, spins and log.
    /// </summary>
    public void CG_LOSER_DIAL()
    {
        NetService.Send(new C2053_CG_LOSER_DIAL_1001());
    }

    private void GC_LOSER_DIAL(object obj)
    {
        C2053_GC_LOSER_DIAL data = (C2053_GC_LOSER_DIAL)obj;
        if (Failed(data.status)) return;
        GlobalData.DialDataManager.SetLoserDial(data);
        Messenger.Broadcast(DialEvent.DIAL_RUN.ToString());
    }

    /// <summary>
    /// Spins the consolation wheel; the slot it stops on comes back.
    /// </summary>
    public void CG_LOSER_TURN()
    {
        NetService.Send(new C2053_CG_LOSER_TURN_1003());
    }

    private void GC_LOSER_TURN(object obj)
    {
        C2053_GC_LOSER_TURN data = (C2053_GC_LOSER_TURN)obj;
        if (Failed(data.status)) return;
        GlobalData.DialDataManager.SetLoserDialTurn(data);
        Messenger.Broadcast(DialEvent.LOSER_DIAL_RUN.ToString());
    }

    /// <summary>
    /// The rich wheel: its slots, spins and log.
    /// </summary>
    public void CG_RICH_DIAL()
    {
        NetService.Send(new C2054_CG_RICH_DIAL_1001());
    }

    private void GC_RICH_DIAL(object obj)
    {
        C2054_GC_RICH_DIAL data = (C2054_GC_RICH_DIAL)obj;
        if (Failed(data.status)) return;
        GlobalData.DialDataManager.SetRichDial(data);
        Messenger.Broadcast(DialEvent.RefreshDialInfo.ToString());
    }

    /// <summary>
    /// Spins the rich wheel; the slot it stops on comes back.
    /// </summary>
    public void CG_RICH_TURN()
    {
        NetService.Send(new C2054_CG_RICH_TURN_1003());
    }

    private void GC_RICH_TURN(object obj)
    {
        C2054_GC_RICH_TURN data = (C2054_GC_RICH_TURN)obj;
        if (Failed(data.status)) return;
        GlobalData.DialDataManager.SetRichDialTurn(data);
        Messenger.Broadcast(DialEvent.RefreshRunDial.ToString());
    }

    /// <summary>
    /// A rich wheel slot won was refilled with another prize.
    /// </summary>
    private void GC_RICH_REPLACE_DIAL(object obj)
    {
        C2054_GC_RICH_REPLACE_DIAL data = (C2054_GC_RICH_REPLACE_DIAL)obj;
        if (Failed(data.status)) return;
        GlobalData.DialDataManager.SetRichDialRePlace(data);
        Messenger.Broadcast(DialEvent.RefreshRichDial.ToString());
    }
}
