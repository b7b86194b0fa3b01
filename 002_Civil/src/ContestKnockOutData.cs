/*
 * Turns the server's knock-out ranking reply into the lists the audition screen reads. SetData
 * copies the player's own header fields, then clears all four lists before refilling them, so each
 * reply replaces the previous one instead of adding to it. Every contester goes into
 * ContestItemList in the reply's order and also into at most one rank band.
 */
using System.Collections.Generic;

/// <summary>
/// The audition (knock-out) ranking: the player's own place and the contesters, also split into
/// the bands of the last 64, 128 and 256 places.
/// </summary>
public class ContestKnockOutData
{
    public int iconId;
    public string playerName;
    public string serverName;
    // 0 while the player has no place.
    public int curMyRank;
    public long nextFightTime;
    public int playerCount;
    public int leftPlayerCount;
    public List<ContestItemData> ContestItemList = new List<ContestItemData>();
    public List<ContestItemData> ContestSixtyFourList = new List<ContestItemData>();
    public List<ContestItemData> ContestOhTwentyEight = new List<ContestItemData>();
    public List<ContestItemData> ContestThFiftySix = new List<ContestItemData>();

    public void SetData(C2076_GC_KNOCKOUT_CONTEST_INFO data)
    {
        iconId = data.iconId;
        playerName = data.name;
        serverName = data.serverName;
        curMyRank = data.rank;
        nextFightTime = data.nextFightTime;
        playerCount = data.playerCount;
        leftPlayerCount = data.leftPlayerCount;
        ContestItemList.Clear();
        ContestSixtyFourList.Clear();
        ContestOhTwentyEight.Clear();
        ContestThFiftySix.Clear();
        for (int i = 0; i < data.contesterList.Length; i++)
        {
            ContestItemData item = new ContestItemData();
            item.SetData(data.contesterList[i]);
            ContestItemList.Add(item);
            // Bands do not overlap: rank 100 lands only in ContestOhTwentyEight, and rank 300 only
            // in the full list.
            if (item.rank <= 64) ContestSixtyFourList.Add(item);
            else if (item.rank <= 128) ContestOhTwentyEight.Add(item);
            else if (item.rank <= 256) ContestThFiftySix.Add(item);
        }
    }
}
