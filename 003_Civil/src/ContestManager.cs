using System.Collections.Generic;

/// <summary>
/// 才艺大赛 (the talent contest): the entry hall, the rooms of each contest type, the audition
/// (knock-out) ranking, the room being watched with its guesses, and the dice duel, as the
/// contest replies leave them.
/// </summary>
public class ContestManager : IDispose
{
    // The contest running now (0: none) and the one whose panel the player is in.
    public int contestType;
    public int currentType;
    public bool isStart;

    public List<ContestEnityData> ContestEnityDataList = new List<ContestEnityData>();
    public Dictionary<int, ContestListData> ContestList = new Dictionary<int, ContestListData>();
    public ContestKnockOutData GetContestKnockOutData = new ContestKnockOutData();

    // The room being watched: its contesters by 1-based position, and its times in server ms.
    public Dictionary<int, ContestItemData> ContestRoomList = new Dictionary<int, ContestItemData>();
    public int currentLoopCount;
    public long nextFightTime;
    public long embattleEndTime;
    public long guessEndTime;
    public int leftGuessCount;
    public int guessGoldReward;
    public int isReceiveReward;

    public List<ContestDiceData> ContestDiceList = new List<ContestDiceData>();
    public long winnerId;

    public override void Initialize()
    {
        contestType = 0;
        currentType = 0;
        isStart = false;
        ContestEnityDataList.Clear();
        ContestList.Clear();
        GetContestKnockOutData = new ContestKnockOutData();
        ContestRoomList.Clear();
        ContestDiceList.Clear();
        winnerId = 0;
    }

    public override void Dispose(bool gc = false)
    {
        ContestEnityDataList.Clear();
        ContestList.Clear();
        ContestRoomList.Clear();
        ContestDiceList.Clear();
    }

    /// <summary>
    /// The rewards of the current contest type by rank band, from the contest_reward_model table.
    /// </summary>
    public List<ContestAwardData> ContestAwardList
    {
        get
        {
            List<Contest_reward_modelData> rows = new List<Contest_reward_modelData>();
            foreach (object row in ((Dictionary<int, object>)DATA.GetItemsByFilename("contest_reward_model")).Values)
            {
                Contest_reward_modelData data = (Contest_reward_modelData)row;
                if (data.contestType == currentType) rows.Add(data);
            }
            rows.Sort((a, b) => a.minRank.CompareTo(b.minRank));
            return rows.ConvertAll(row => new ContestAwardData(row));
        }
    }

    public void SetData(C2076_GC_GET_CONTEST_IS_STARTING data)
    {
        isStart = data.isStart != 0;
    }

    /// <summary>
    /// The hall: one entry per contest type, 1 upwards; the running one shows its effect.
    /// </summary>
    public void SetData(C2076_GC_GET_CONTEST_ENTRY data)
    {
        contestType = data.currContestType;
        ContestEnityDataList.Clear();
        for (int i = 0; i < data.contestList.Length; i++)
        {
            ContestEnityDataList.Add(new ContestEnityData(i + 1, data.contestList[i].isData != 0, i + 1 == data.currContestType));
        }
    }

    public void SetData(C2076_GC_GET_CONTEST_INFO data)
    {
        currentType = data.contestType;
        ContestListData list;
        if (!ContestList.TryGetValue(data.contestType, out list))
        {
            list = new ContestListData();
            ContestList.Add(data.contestType, list);
        }
        list.SetData(data);
    }

    public void SetData(C2076_GC_KNOCKOUT_CONTEST_INFO data)
    {
        currentType = data.contestType;
        GetContestKnockOutData.SetData(data);
    }

    public void SetData(C2076_GC_GET_CONTEST_ROOM_INFO data)
    {
        currentType = data.contestType;
        currentLoopCount = data.loopCount;
        nextFightTime = data.nextFightTime;
        embattleEndTime = data.embattleEndTime;
        guessEndTime = data.guessEndTime;
        leftGuessCount = data.leftGuessCount;
        guessGoldReward = data.guessGoldReward;
        isReceiveReward = data.isReceiveReward;
        ContestRoomList.Clear();
        for (int i = 0; i < data.roomContesterList.Length; i++)
        {
            ContestItemData item = new ContestItemData();
            item.SetData(data.roomContesterList[i]);
            ContestRoomList[item.position] = item;
        }
    }

    /// <summary>
    /// A guess placed on the contester at a position of the watched room.
    /// </summary>
    public void SetData(C2076_GC_CONTEST_GUESS data)
    {
        leftGuessCount = data.leftGuessCount;
        ContestItemData item;
        if (ContestRoomList.TryGetValue(data.position, out item))
        {
            item.isGuess = true;
            item.goldPool += data.gold;
        }
    }

    public void SetData(C2076_GC_CONTEST_RECEIVE_GUESS_REWARD data)
    {
        guessGoldReward = data.guessGoldReward;
        isReceiveReward = data.isReceiveReward;
    }

    /// <summary>
    /// The two contesters of a dice duel; the winner is not known until the dice are thrown.
    /// </summary>
    public void SetData(C2076_GC_CONTEST_PUSH_READY_DICE data)
    {
        currentType = data.contestType;
        winnerId = 0;
        ContestDiceList.Clear();
        for (int i = 0; i < data.diceContesterList.Length; i++)
        {
            ContestDiceList.Add(new ContestDiceData(data.diceContesterList[i]));
        }
    }

    public void SetData(C2076_GC_CONTEST_DICE data)
    {
        winnerId = data.winnerId;
    }
}
