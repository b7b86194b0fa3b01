/// <summary>
/// 才艺大赛 (the talent contest): the contest's requests and replies. The hall's entries, each
/// contest's rooms, the audition (knock-out) ranking, the room being watched with its guesses and
/// rewards, the ready prompt before a fight and the dice duel go to GlobalData.ContestManager, then
/// to the screens as ContestEvent broadcasts.
/// </summary>
public class ContestController
{
    public static readonly ContestController Instance = new ContestController();

    private ContestController()
    {
    }

    public void Init()
    {
        NetService.Add(C2076_GC_GET_CONTEST_IS_STARTING.CmdKey, GC_GET_CONTEST_IS_STARTING);
        NetService.Add(C2076_GC_GET_CONTEST_ENTRY.CmdKey, GC_GET_CONTEST_ENTRY);
        NetService.Add(C2076_GC_GET_CONTEST_INFO.CmdKey, GC_GET_CONTEST_INFO);
        NetService.Add(C2076_GC_KNOCKOUT_CONTEST_INFO.CmdKey, GC_KNOCKOUT_CONTEST_INFO);
        NetService.Add(C2076_GC_GET_CONTEST_ROOM_INFO.CmdKey, GC_GET_CONTEST_ROOM_INFO);
        NetService.Add(C2076_GC_CONTEST_GUESS.CmdKey, GC_CONTEST_GUESS);
        NetService.Add(C2076_GC_CONTEST_READY_FIGHT.CmdKey, GC_CONTEST_READY_FIGHT);
        NetService.Add(C2076_GC_CONTEST_PUSH_READY_BATTLE.CmdKey, GC_CONTEST_PUSH_READY_BATTLE);
        NetService.Add(C2076_GC_CONTEST_PUSH_READY_DICE.CmdKey, GC_CONTEST_PUSH_READY_DICE);
        NetService.Add(C2076_GC_CONTEST_DICE.CmdKey, GC_CONTEST_DICE);
        NetService.Add(C2076_GC_CONTEST_RECEIVE_GUESS_REWARD.CmdKey, GC_CONTEST_RECEIVE_GUESS_REWARD);
        NetService.Add(C2076_GC_CONTEST_RECEIVE_CHAMPION_REWARD.CmdKey, GC_CONTEST_RECEIVE_CHAMPION_REWARD);
        NetService.Add(C2076_GC_PUSH_BATTLE_WIN.CmdKey, GC_PUSH_BATTLE_WIN);
        NetService.Add(C2076_GC_PUSH_ENEMY_GIVE_UP.CmdKey, GC_PUSH_ENEMY_GIVE_UP);
    }

    public void CG_GET_CONTEST_IS_STARTING()
    {
        NetService.Send(new C2076_CG_GET_CONTEST_IS_STARTING_1027());
    }

    public void CG_GET_CONTEST_ENTRY()
    {
        NetService.Send(new C2076_CG_GET_CONTEST_ENTRY_1023());
    }

    public void CG_GET_CONTEST_INFO(int contestType)
    {
        NetService.Send(new C2076_CG_GET_CONTEST_INFO_1001() { contestType = contestType });
    }

    public void CG_GET_CONTEST_ROOM_INFO(int contestType, int roomIndex)
    {
        NetService.Send(new C2076_CG_GET_CONTEST_ROOM_INFO_1005() { contestType = contestType, roomIndex = roomIndex });
    }

    public void CG_CONTEST_GUESS(int contestType, int roomIndex, long playerId)
    {
        NetService.Send(new C2076_CG_CONTEST_GUESS_1007() { contestType = contestType, roomIndex = roomIndex, playerId = playerId });
    }

    /// <param name="isReady">1 ready for the fight, 0 giving it up</param>
    public void CG_CONTEST_READY_FIGHT(int contestType, int isReady)
    {
        NetService.Send(new C2076_CG_CONTEST_READY_FIGHT_1009() { contestType = contestType, isReady = isReady });
    }

    public void CG_CONTEST_DICE(int contestType)
    {
        NetService.Send(new C2076_CG_CONTEST_DICE_1015() { contestType = contestType });
    }

    public void CG_CONTEST_RECEIVE_GUESS_REWARD(int contestType, int roomIndex)
    {
        NetService.Send(new C2076_CG_CONTEST_RECEIVE_GUESS_REWARD_1017() { contestType = contestType, roomIndex = roomIndex });
    }

    /// <param name="roomIndex">the room whose reward is claimed; 0 the champion's own</param>
    public void CG_CONTEST_RECEIVE_CHAMPION_REWARD(int contestType, int roomIndex)
    {
        NetService.Send(new C2076_CG_CONTEST_RECEIVE_CHAMPION_REWARD_1019() { contestType = contestType, roomIndex = roomIndex });
    }

    /// <summary>
    /// Shows the error of a refused request; true when the reply went through.
    /// </summary>
    private bool IsOk(short status)
    {
        if (status != 0)
        {
            Messenger.Broadcast<short>(GameEvent.ERROR_NUM.ToString(), status);
            return false;
        }
        return true;
    }

    private void GC_GET_CONTEST_IS_STARTING(object obj)
    {
        C2076_GC_GET_CONTEST_IS_STARTING data = (C2076_GC_GET_CONTEST_IS_STARTING)obj;
        if (!IsOk(data.status))
        {
            return;
        }
        GlobalData.ContestManager.SetData(data);
        Messenger.Broadcast(ContestEvent.ShowHallActiveIcon.ToString());
    }

    private void GC_GET_CONTEST_ENTRY(object obj)
    {
        C2076_GC_GET_CONTEST_ENTRY data = (C2076_GC_GET_CONTEST_ENTRY)obj;
        if (!IsOk(data.status))
        {
            return;
        }
        GlobalData.ContestManager.SetData(data);
        Messenger.Broadcast(ContestEvent.ChangeContestEnter.ToString());
    }

    private void GC_GET_CONTEST_INFO(object obj)
    {
        C2076_GC_GET_CONTEST_INFO data = (C2076_GC_GET_CONTEST_INFO)obj;
        if (!IsOk(data.status))
        {
            return;
        }
        GlobalData.ContestManager.SetData(data);
        Messenger.Broadcast<int>(ContestEvent.ChangeContestList.ToString(), data.contestType);
    }

    /// <summary>
    /// The audition's answer to CG_GET_CONTEST_INFO: the ranking of the knock-out rounds.
    /// </summary>
    private void GC_KNOCKOUT_CONTEST_INFO(object obj)
    {
        C2076_GC_KNOCKOUT_CONTEST_INFO data = (C2076_GC_KNOCKOUT_CONTEST_INFO)obj;
        if (!IsOk(data.status))
        {
            return;
        }
        GlobalData.ContestManager.SetData(data);
        Messenger.Broadcast(ContestEvent.SET_AUDITIONPANEL_DATA.ToString());
    }

    private void GC_GET_CONTEST_ROOM_INFO(object obj)
    {
        C2076_GC_GET_CONTEST_ROOM_INFO data = (C2076_GC_GET_CONTEST_ROOM_INFO)obj;
        if (!IsOk(data.status))
        {
            return;
        }
        GlobalData.ContestManager.SetData(data);
        Messenger.Broadcast(ContestEvent.CONTEST_SITE_DATA_UPDATE.ToString());
    }

    private void GC_CONTEST_GUESS(object obj)
    {
        C2076_GC_CONTEST_GUESS data = (C2076_GC_CONTEST_GUESS)obj;
        if (!IsOk(data.status))
        {
            return;
        }
        GlobalData.ContestManager.SetData(data);
        Messenger.Broadcast<int>(ContestEvent.CONTEST_SITE_GUESS_UPDATE.ToString(), data.position);
    }

    private void GC_CONTEST_READY_FIGHT(object obj)
    {
        C2076_GC_CONTEST_READY_FIGHT data = (C2076_GC_CONTEST_READY_FIGHT)obj;
        if (!IsOk(data.status))
        {
            return;
        }
        Messenger.Broadcast<int>(ContestEvent.S2018_GC_READY_FIGHT.ToString(), data.isReady);
    }

    /// <summary>
    /// The player's next fight is about to start: the big map's ready prompt asks to take it.
    /// </summary>
    private void GC_CONTEST_PUSH_READY_BATTLE(object obj)
    {
        C2076_GC_CONTEST_PUSH_READY_BATTLE data = (C2076_GC_CONTEST_PUSH_READY_BATTLE)obj;
        BigMapInstance instance = ApplicationGlobal.gameController.GetSceneInstance() as BigMapInstance;
        if (data.status != 0 || instance == null || instance.contestBattleTipsPanel == null)
        {
            return;
        }
        instance.contestBattleTipsPanel.SetBattleTipsData(data.contestType);
    }

    /// <summary>
    /// The two players of a dice duel; the dice panel opens when the lost fight ends.
    /// </summary>
    private void GC_CONTEST_PUSH_READY_DICE(object obj)
    {
        C2076_GC_CONTEST_PUSH_READY_DICE data = (C2076_GC_CONTEST_PUSH_READY_DICE)obj;
        if (data.status == 0)
        {
            GlobalData.ContestManager.SetData(data);
        }
    }

    /// <summary>
    /// A roll of one of the two players (the reply to one's own roll, or the other's).
    /// </summary>
    private void GC_CONTEST_DICE(object obj)
    {
        C2076_GC_CONTEST_DICE data = (C2076_GC_CONTEST_DICE)obj;
        if (!IsOk(data.status))
        {
            return;
        }
        GlobalData.ContestManager.SetData(data);
        Messenger.Broadcast(ContestEvent.ChangeDiceState.ToString(), (object)data.playerId, (object)data.point);
    }

    private void GC_CONTEST_RECEIVE_GUESS_REWARD(object obj)
    {
        C2076_GC_CONTEST_RECEIVE_GUESS_REWARD data = (C2076_GC_CONTEST_RECEIVE_GUESS_REWARD)obj;
        if (!IsOk(data.status))
        {
            return;
        }
        GlobalData.ContestManager.SetData(data);
        Messenger.Broadcast(ContestEvent.CONTEST_SITE_RECEIVE_GUESS_REWARD.ToString());
    }

    /// <summary>
    /// A claimed reward leaves nothing to claim in its room (room 0: the champion's); the
    /// contest panel hides that chest.
    /// </summary>
    private void GC_CONTEST_RECEIVE_CHAMPION_REWARD(object obj)
    {
        C2076_GC_CONTEST_RECEIVE_CHAMPION_REWARD data = (C2076_GC_CONTEST_RECEIVE_CHAMPION_REWARD)obj;
        if (!IsOk(data.status))
        {
            return;
        }
        ContestListData list;
        if (GlobalData.ContestManager.ContestList.TryGetValue(data.contestType, out list) && data.roomIndex < list.ItemList.Count)
        {
            list.ItemList[data.roomIndex].rewardGold = 0;
        }
        if (data.roomIndex == 0)
        {
            Messenger.Broadcast(ContestEvent.ChangeChampionReward.ToString());
        }
        else
        {
            Messenger.Broadcast<int>(ContestEvent.ChangeReceiveReward.ToString(), data.contestType);
        }
    }

    /// <summary>
    /// A fight of the contest is won: the audition and the room being watched show it.
    /// </summary>
    private void GC_PUSH_BATTLE_WIN(object obj)
    {
        C2076_GC_PUSH_BATTLE_WIN data = (C2076_GC_PUSH_BATTLE_WIN)obj;
        if (data.status != 0)
        {
            return;
        }
        Messenger.Broadcast<C2076_GC_PUSH_BATTLE_WIN>(ContestEvent.C2076_GC_PUSH_BATTLE_WIN.ToString(), data);
        Messenger.Broadcast<C2076_GC_PUSH_BATTLE_WIN>(ContestEvent.CONTEST_SITE_BATTLE_WIN.ToString(), data);
    }

    private void GC_PUSH_ENEMY_GIVE_UP(object obj)
    {
        Messenger.Broadcast(ContestEvent.S2022_GC_GIVEUP.ToString());
    }
}
