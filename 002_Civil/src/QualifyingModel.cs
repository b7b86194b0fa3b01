/// <summary>
/// 排位 (the ranked ladder): the ladder's requests and replies. The main screen's data
/// (GC_QUALIFYING_INFO, and GC_QUALIFYING_DATA after a fight), the match (GC_QUALIFYING_MATCH, then
/// the opponent found or the match taken away), the treasure chests, the open state, and the
/// seasons go to GlobalData.QualifyingMng and GlobalData.ConquestSeasonData, then to the screens as
/// QualifyingEvent broadcasts. The fight's own result (GC_PVP_FINISH) is taken by
/// QualifyingResultControl.
/// </summary>
public class QualifyingModel
{
    public static readonly QualifyingModel Instance = new QualifyingModel();

    private QualifyingModel()
    {
    }

    /// <summary>
    /// Init is the only place these replies are bound to their handlers, so it must run before any
    /// CG_ request below is sent, or the answers reach none of these methods.
    /// </summary>
    public void Init()
    {
        NetService.Add(C2006_GC_QUALIFYING_INFO.CmdKey, GC_QUALIFYING_INFO);
        NetService.Add(C2006_GC_QUALIFYING_STATE.CmdKey, GC_QUALIFYING_STATE);
        NetService.Add(C2006_GC_QUALIFYING_MATCH.CmdKey, GC_QUALIFYING_MATCH);
        NetService.Add(C2006_GC_QUALIFYING_REMOVE_MATCH.CmdKey, GC_QUALIFYING_REMOVE_MATCH);
        NetService.Add(C2006_GC_QUALIFYING_OPPONENT.CmdKey, GC_QUALIFYING_OPPONENT);
        NetService.Add(C2006_GC_QUALIFYING_RECEIVE_TREASURE.CmdKey, GC_QUALIFYING_RECEIVE_TREASURE);
        NetService.Add(C2006_GC_ADD_TREASURE.CmdKey, GC_ADD_TREASURE);
        NetService.Add(C2006_GC_QUALIFYING_DATA.CmdKey, GC_QUALIFYING_DATA);
        NetService.Add(C2006_GC_UPDATE_QUARTZ.CmdKey, GC_UPDATE_QUARTZ);
        NetService.Add(C2006_GC_WOOD_TREASURE_TIME.CmdKey, GC_WOOD_TREASURE_TIME);
        NetService.Add(C2006_GC_C_WIN_TREASURE_TIME.CmdKey, GC_C_WIN_TREASURE_TIME);
        NetService.Add(C2006_GC_GET_PLAYER_SEASON_INFO.CmdKey, GC_GET_PLAYER_SEASON_INFO);
        NetService.Add(C2006_GC_GET_TOTAL_SEASON_INFO.CmdKey, GC_GET_TOTAL_SEASON_INFO);
        NetService.Add(C2006_GC_GET_SEASON_HISTROY_INFO.CmdKey, GC_GET_SEASON_HISTROY_INFO);
        NetService.Add(C2006_GC_RECEIVE_SEASON_REWARDS.CmdKey, GC_RECEIVE_SEASON_REWARDS);
        NetService.Add(C2006_GC_PUSH_SEASON_REWARDS.CmdKey, GC_PUSH_SEASON_REWARDS);
    }

    /// <summary>
    /// Each CG_ method only sends a request, with no fields except the treasure one; its answer
    /// comes back later, one way, through the GC_ handler bound in Init under the matching reply
    /// key.
    /// </summary>
    public void CG_QUALIFYING_INFO()
    {
        NetService.Send(new C2006_CG_QUALIFYING_INFO_1001());
    }

    public void CG_QUALIFYING_STATE()
    {
        NetService.Send(new C2006_CG_QUALIFYING_STATE_1003());
    }

    /// <summary>
    /// The reply to this request only says whether matching started; the opponent comes later as
    /// GC_QUALIFYING_OPPONENT, or matching ends with GC_QUALIFYING_REMOVE_MATCH.
    /// </summary>
    public void CG_QUALIFYING_MATCH()
    {
        NetService.Send(new C2006_CG_QUALIFYING_MATCH_1005());
    }

    /// <param name="treasureId">the chest's id (its list entry), not its kind</param>
    public void CG_QUALIFYING_RECEIVE_TREASURE(int treasureId)
    {
        NetService.Send(new C2006_CG_QUALIFYING_RECEIVE_TREASURE_1011() { id = treasureId });
    }

    public void CG_QUALIFYING_DATA()
    {
        NetService.Send(new C2006_CG_QUALIFYING_DATA_1021());
    }

    public void CG_UPDATE_QUARTZ()
    {
        NetService.Send(new C2006_CG_UPDATE_QUARTZ_1025());
    }

    public void CG_GET_PLAYER_SEASON_INFO()
    {
        NetService.Send(new C2006_CG_GET_PLAYER_SEASON_INFO_1029());
    }

    public void CG_GET_TOTAL_SEASON_INFO()
    {
        NetService.Send(new C2006_CG_GET_TOTAL_SEASON_INFO_1031());
    }

    public void CG_GET_SEASON_HISTROY_INFO()
    {
        NetService.Send(new C2006_CG_GET_SEASON_HISTROY_INFO_1033());
    }

    public void CG_RECEIVE_SEASON_REWARDS()
    {
        NetService.Send(new C2006_CG_RECEIVE_SEASON_REWARDS_1035());
    }

    /// <summary>
    /// Shows the error of a refused request; true when the reply went through.
    /// </summary>
    private bool IsOk(short status)
    {
        // Status 0 is success; any other value, for example 5, is broadcast unchanged as
        // ERROR_NUM(5) for the error text and the handler stops.
        if (status != 0)
        {
            Messenger.Broadcast<short>(GameEvent.ERROR_NUM.ToString(), status);
            return false;
        }
        return true;
    }

    private void GC_QUALIFYING_INFO(object obj)
    {
        // A direct cast, so a payload of another type throws InvalidCastException here instead of
        // failing later on a null.
        C2006_GC_QUALIFYING_INFO data = (C2006_GC_QUALIFYING_INFO)obj;
        if (!IsOk(data.status))
        {
            return;
        }
        GlobalData.QualifyingMng.SetData(data);
        // Set only after SetData has stored the reply, and set again on every successful reply;
        // nothing in this class clears it.
        GlobalData.QualifyingMng.isFirstRequest = true;
        // Broadcast last so the main screen reads the data just stored.
        Messenger.Broadcast(QualifyingEvent.cCHECK_WINDOWS_INIT.ToString());
    }

    private void GC_QUALIFYING_STATE(object obj)
    {
        C2006_GC_QUALIFYING_STATE data = (C2006_GC_QUALIFYING_STATE)obj;
        if (!IsOk(data.status))
        {
            return;
        }
        GlobalData.QualifyingMng.UpdateOpenTime(data);
        // isStart is read after UpdateOpenTime, so the value sent is the one this reply set.
        Messenger.Broadcast<bool>(QualifyingEvent.CanBeginBattle.ToString(), GlobalData.QualifyingMng.isStart);
    }

    /// <summary>
    /// A refused match puts the screen back to idle; an accepted one waits for the opponent.
    /// </summary>
    private void GC_QUALIFYING_MATCH(object obj)
    {
        C2006_GC_QUALIFYING_MATCH data = (C2006_GC_QUALIFYING_MATCH)obj;
        // On success nothing is done here; the screen keeps waiting for the opponent or the
        // removal push.
        if (!IsOk(data.status))
        {
            Messenger.Broadcast(QualifyingEvent.cANCEL_SUCCESS.ToString());
        }
    }

    private void GC_QUALIFYING_REMOVE_MATCH(object obj)
    {
        // Sent with no status check and on the same event as a refused match, so the screen
        // returns to idle the same way in both cases.
        Messenger.Broadcast(QualifyingEvent.cANCEL_SUCCESS.ToString());
    }

    /// <summary>
    /// The opponent found: the PvP loading screen shows it while the fight loads.
    /// </summary>
    private void GC_QUALIFYING_OPPONENT(object obj)
    {
        C2006_GC_QUALIFYING_OPPONENT data = (C2006_GC_QUALIFYING_OPPONENT)obj;
        if (!IsOk(data.status))
        {
            return;
        }
        // No event is broadcast; isFighting is set after EnemyVo is filled, so code that sees it
        // true already finds the opponent's data.
        GlobalData.QualifyingMng.EnemyVo.SetData(data);
        GlobalData.QualifyingMng.isFighting = true;
    }

    private void GC_QUALIFYING_RECEIVE_TREASURE(object obj)
    {
        C2006_GC_QUALIFYING_RECEIVE_TREASURE data = (C2006_GC_QUALIFYING_RECEIVE_TREASURE)obj;
        if (!IsOk(data.status))
        {
            return;
        }
        // Stored before the broadcast, and the broadcast also carries the reply itself, so
        // listeners can use either.
        GlobalData.QualifyingMng.SetReceiveTresureData(data);
        Messenger.Broadcast<C2006_GC_QUALIFYING_RECEIVE_TREASURE>(QualifyingEvent.RECEIVE_TREASURE.ToString(), data);
    }

    private void GC_ADD_TREASURE(object obj)
    {
        // A push: no status check and no broadcast, so screens see the new chest only when they
        // next read QualifyingMng.
        GlobalData.QualifyingMng.SetPushAddTreasure((C2006_GC_ADD_TREASURE)obj);
    }

    /// <summary>
    /// The ladder's state after a fight: score, rank, win streak and chest times.
    /// </summary>
    private void GC_QUALIFYING_DATA(object obj)
    {
        C2006_GC_QUALIFYING_DATA data = (C2006_GC_QUALIFYING_DATA)obj;
        if (!IsOk(data.status))
        {
            return;
        }
        GlobalData.QualifyingMng.SetConquestData(data);
        Messenger.Broadcast(QualifyingEvent.WINDOW_UPDATE.ToString());
    }

    private void GC_UPDATE_QUARTZ(object obj)
    {
        // Pushes from here on are applied with no status check, each stored before its own UPDATE
        // event so the countdowns redraw from fresh data.
        GlobalData.QualifyingMng.UpdateCountDown((C2006_GC_UPDATE_QUARTZ)obj);
        Messenger.Broadcast(QualifyingEvent.UPDATE_TIME.ToString());
    }

    private void GC_WOOD_TREASURE_TIME(object obj)
    {
        GlobalData.QualifyingMng.PushWoodTime((C2006_GC_WOOD_TREASURE_TIME)obj);
        Messenger.Broadcast(QualifyingEvent.UPDATE_PUSH_TIME.ToString());
    }

    private void GC_C_WIN_TREASURE_TIME(object obj)
    {
        GlobalData.QualifyingMng.PushWinTime((C2006_GC_C_WIN_TREASURE_TIME)obj);
        Messenger.Broadcast(QualifyingEvent.UPDATE_PUSH_WIN_TIME.ToString());
    }

    private void GC_GET_PLAYER_SEASON_INFO(object obj)
    {
        C2006_GC_GET_PLAYER_SEASON_INFO data = (C2006_GC_GET_PLAYER_SEASON_INFO)obj;
        if (!IsOk(data.status))
        {
            return;
        }
        GlobalData.ConquestSeasonData.SetPlayerSeasonInfo(data);
        Messenger.Broadcast(QualifyingEvent.CG_GET_PLAYER_SEASON_INFO.ToString());
    }

    private void GC_GET_TOTAL_SEASON_INFO(object obj)
    {
        C2006_GC_GET_TOTAL_SEASON_INFO data = (C2006_GC_GET_TOTAL_SEASON_INFO)obj;
        if (!IsOk(data.status))
        {
            return;
        }
        // Not stored anywhere; the data lives only in this broadcast, so a screen that starts
        // listening afterwards has to ask again.
        Messenger.Broadcast<C2006_GC_GET_TOTAL_SEASON_INFO>(QualifyingEvent.CG_GET_TOTAL_SEASON_INFO.ToString(), data);
    }

    private void GC_GET_SEASON_HISTROY_INFO(object obj)
    {
        C2006_GC_GET_SEASON_HISTROY_INFO data = (C2006_GC_GET_SEASON_HISTROY_INFO)obj;
        if (!IsOk(data.status))
        {
            return;
        }
        // Stored before the broadcast, which carries no data; listeners read ConquestSeasonData.
        GlobalData.ConquestSeasonData.SetSeasonHistroyData(data);
        Messenger.Broadcast(QualifyingEvent.CG_GET_SEASON_HISTROY_INFO.ToString());
    }

    private void GC_RECEIVE_SEASON_REWARDS(object obj)
    {
        C2006_GC_RECEIVE_SEASON_REWARDS data = (C2006_GC_RECEIVE_SEASON_REWARDS)obj;
        if (!IsOk(data.status))
        {
            return;
        }
        // The flag is replaced by IsReceive's result for the reply's value and nothing is
        // broadcast, so open screens must read it again themselves.
        GlobalData.ConquestSeasonData.isHaveReward = GlobalData.ConquestSeasonData.IsReceive(data.isHaveReward);
    }

    /// <summary>
    /// The season has ended: its reward waits to be claimed.
    /// </summary>
    private void GC_PUSH_SEASON_REWARDS(object obj)
    {
        // A push with no status check; the award is stored before UPDATE_AWARD_SEASON is
        // broadcast.
        GlobalData.ConquestSeasonData.SetPushSeasonAward((C2006_GC_PUSH_SEASON_REWARDS)obj);
        Messenger.Broadcast(QualifyingEvent.UPDATE_AWARD_SEASON.ToString());
    }
}
