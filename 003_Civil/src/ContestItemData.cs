/// <summary>
/// Holds one contest entry for display. Three SetData overloads each copy a different subset of
/// fields from a room, contester or room-contester message, and fields an overload does not set
/// keep their earlier values. The room-contester overload turns the integer isGuess and isWaiver
/// flags into bools, with 0 giving false and any other value giving true.
/// </summary>
public class ContestItemData 
{
    public string playerName;
    public int icondId;
    public long goldPool;
    public long playerId;
    public string serverName;
    public int rewardGold;
    public bool isGuess;
    public int position;
    public bool isWaiver;
    public int rank;

    public ContestItemData()
    {
    }

    public void SetData(listContestRoom data)
    {
        playerName = data.name;
        icondId = data.iconId;
        goldPool = data.goldPool;
        serverName = data.serverName;
        rewardGold = data.rewardGold;
    }

    public void SetData(listContester data)
    {
        playerId = data.playerId;
        playerName = data.name;
        icondId = data.iconId;
        serverName = data.serverName;
        rank = data.rank;
    }

    public void SetData(listRoomContester data)
    {
        playerId = data.playerId;
        playerName = data.name;
        icondId = data.iconId;
        serverName = data.serverName;
        goldPool = data.gold;
        position = data.position;
        isGuess = isHaveGuess(data.isGuess);
        isWaiver = isHaveGuess(data.isWaiver);
    }

    private bool isHaveGuess(int isHave)
    {
        if(isHave == 0)
        {
            return false;
        }
        return true;
    }

}
