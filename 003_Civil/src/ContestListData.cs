/*
 * Holds the contest type, count and room index, plus one display entry per contest room from the
 * server's contest info message.
 */
using System.Collections.Generic;

public class ContestListData
{
    public int contestCount;
    public int curContestType; 
    public int roomIndex;
    
    public List<ContestItemData> ItemList = new List<ContestItemData>();
    public ContestListData()
    {
    }

    /// <summary>
    /// Clears ItemList before rebuilding it with one entry per room, so entries never carry over
    /// from an earlier call.
    /// </summary>
    public void SetData(C2076_GC_GET_CONTEST_INFO data)
    {
        ItemList.Clear();
        curContestType = data.contestType;
        contestCount = data.contestCount;
        roomIndex = data.roomIndex;
        for (int i = 0, len = data.contestRoomList.Length; i < len; i++)
        {
            ContestItemData itemData = new ContestItemData();
            itemData.SetData(data.contestRoomList[i]);
            this.ItemList.Add(itemData);
        }
    }
}
