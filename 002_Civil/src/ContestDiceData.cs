/// <summary>
/// A contester of a dice duel.
/// </summary>
public class ContestDiceData
{
    public long playerId;
    public string playerName;
    public string serverName;
    public int iconId;
    public int rankId;
    public int playerLevel;

    /// <summary>
    /// Copies one entry of the server's listDiceContester field by field; name becomes playerName
    /// and level becomes playerLevel, and the rest keep their names.
    /// </summary>
    public ContestDiceData(listDiceContester data)
    {
        playerId = data.playerId;
        playerName = data.name;
        serverName = data.serverName;
        iconId = data.iconId;
        rankId = data.rankId;
        playerLevel = data.level;
    }
}
