/*
 * Keeps the client's view of a gang war battle, filled from server messages. The join and update
 * messages overwrite the scores, the per-point list and this character's location. The rank push
 * replaces the gang and player rank lists. AddOne and MinusOne adjust member counts on points
 * between messages. The point array is held as received, so those count edits change the latest
 * message's elements and are dropped when the next join or update message replaces it.
 * GangWarRankInfo copies one gang or one player rank row into a display record.
 */
using System.Collections.Generic;
public class GangWarSyncInfo
{
    public GangWarBattleState state = GangWarBattleState.Zhandou;
    public int score { get; set; }
    public int gangScore { get; set; }
    public GangWarCharacterInfo characterInfo = new GangWarCharacterInfo();
    public int fuhuodianOtherCount { get; set; }
    public listGangWarPoint[] gangWarPointList { get; set; }

    public List<gangRankList> gangRankList = new List<gangRankList>();
    public List<playerRankList> playerRankList = new List<playerRankList>();

    public void SetState(GangWarBattleState state)
    {
        this.state = state;
    }

    public void SetData(C2062_GC_JOIN_GANG_WAR_SECEN info)
    {
        score = info.score;
        gangScore = info.gangScore;
        fuhuodianOtherCount = info.count;
        gangWarPointList = info.gangWarPointList;
        // attackPoint is stored one lower, so an attackPoint of 3 reaches SetLoc as 2.
        characterInfo.SetLoc(info.point, info.attackPoint - 1);
        // When the location point is 0, the server count is lowered by one and floored at 0, so a
        // count of 0 stays 0 rather than becoming -1.
        if (info.point == 0)
        {
            fuhuodianOtherCount--;
            if (fuhuodianOtherCount < 0)
            {
                fuhuodianOtherCount = 0;
            }
        }
    }

    public void SetData(C2062_GC_GANG_WAR_UPDATE_SECEN_INFO info)
    {
        // The state is cast from the message's integer without a range check.
        state = (GangWarBattleState)info.state;
        score = info.score;
        gangScore = info.gangScore;
        fuhuodianOtherCount = info.count;
        gangWarPointList = info.gangWarPointList;
        characterInfo.RefreshLoc(info.point);
        if (info.point == 0)
        {
            fuhuodianOtherCount--;
            if (fuhuodianOtherCount < 0)
            {
                fuhuodianOtherCount = 0;
            }
        }
    }

    public void SetData(C2062_GC_GANG_WAR_PUSH_RANK rankInfo) {
        // A missing or empty gang list leaves both rank lists as they were, even if the player
        // list has rows. A missing or empty player list keeps the old player rows while the gang
        // rows are still replaced.
        if (rankInfo == null || rankInfo.gangRankList == null || rankInfo.gangRankList.Length <= 0) {
            return;
        }
        gangRankList.Clear();
        for (int i = 0; i < rankInfo.gangRankList.Length; i++) {
            gangRankList.Add(rankInfo.gangRankList[i]);
        }
        if (rankInfo.playerRankList == null || rankInfo.playerRankList.Length <= 0) {
            return;
        }
        playerRankList.Clear();
        for (int i = 0; i < rankInfo.playerRankList.Length; i++) {
            playerRankList.Add(rankInfo.playerRankList[i]);
        }
    }

    public void AddOne(int index)
    {
        // Only normalized indexes 1 to 5 change a count; 0, any other value, or a point list not
        // yet received does nothing.
        int normalIndex = GangWarCharacterInfo.GetNormalIndex(index);
        if (gangWarPointList != null)
        {
            if (normalIndex == 0)
            {
                return;
            }
            else if (normalIndex >= 1 && normalIndex <= 5)
            {
                listGangWarPoint gwp = GetGangWarPoint(gangWarPointList, normalIndex);
                if (gwp != null)
                {
                    gwp.gangMemberCount++;
                }
            }
        }
    }

    /// <summary>
    /// Linear search that returns the first entry whose point equals the given value, or null when
    /// the list is null or nothing matches.
    /// </summary>
    private listGangWarPoint GetGangWarPoint(listGangWarPoint[] list, int point)
    {
        if (list != null)
        {
            for (int i = 0; i < list.Length; i++)
            {
                if (list[i].point == point)
                {
                    return list[i];
                }
            }
        }
        return null;
    }

    public void MinusOne(int index)
    {
        int normalIndex = GangWarCharacterInfo.GetNormalIndex(index);
        if (gangWarPointList != null)
        {
            if (normalIndex == 0)
            {
                return;
            }
            else if (normalIndex >= 1 && normalIndex <= 5)
            {
                listGangWarPoint gwp = GetGangWarPoint(gangWarPointList, normalIndex);
                if (gwp != null)
                {
                    gwp.gangMemberCount--;
                    // Floored at 0 so that extra leave events cannot push the count negative.
                    if (gwp.gangMemberCount < 0)
                    {
                        gwp.gangMemberCount = 0;
                    }
                }
            }
        }
    }

}

public class GangWarRankInfo
{
    public int rankNum;
    public string gangName;
    public int gangScore;
    public string playerName;
    public int playerScore;
    public bool isShowGang;
    public bool isShowPlayer;

    /// <summary>
    /// Each overload fills only its own half of the record; rankNum and the show flags are set by
    /// neither.
    /// </summary>
    public void SetData(gangRankList data) {
        gangName = data.name;
        gangScore = data.score;
    }

    public void SetData(playerRankList data) {
        playerName = data.name;
        playerScore = data.score;
    }
}
