/*
 * Serializes a reply under header 2068, 1002 that combines a short status, five ints, a long
 * nextHelpTime and three arrays. The arrays hold listWarGodLog, listWarGodCard and
 * listWarGodDungeon entries, in that order. Read and Write walk the scalar fields first and then
 * each array in turn. Each array is framed by a short count followed by its elements' own
 * serialized data, so one array must be fully consumed before the next count is read.
 */
using System.Reflection;

using UnityEngine;
using Net.Package;


[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2068_GC_GET_WAR_TOP_INFO : ProtocolBase 
{

	/// <summary>
	/// Equals 2068 * 10000 + 1002; Read skips the header shorts without checking them against this
	/// key.
	/// </summary>
	public const int CmdKey = 20681002; 

    public C2068_GC_GET_WAR_TOP_INFO(){}



    public short status { get; set; }

    public int tokenCount { get; set; }

    public int tokenBuyCount { get; set; }

    public int helpCount { get; set; }

    public int helpBoxIsGet { get; set; }

    public int seekHelpCount { get; set; }

    public long nextHelpTime { get; set; }

    public listWarGodLog[] warGodLogList { get; set; }

    public listWarGodCard[] warGodCardList { get; set; }

    public listWarGodDungeon[] warGodDungeonList { get; set; }




    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();

        // The scalar reads follow a fixed layout: one short, five ints (tokenCount, tokenBuyCount,
        // helpCount, helpBoxIsGet, seekHelpCount) and one long. Reordering or resizing any of them
        // shifts everything after it, including all three list counts.
        status = rnp.ReadShort();
        tokenCount = rnp.ReadInt();
        tokenBuyCount = rnp.ReadInt();
        helpCount = rnp.ReadInt();
        helpBoxIsGet = rnp.ReadInt();
        seekHelpCount = rnp.ReadInt();
        nextHelpTime = rnp.ReadLong();
        // This count is only valid if the scalars above consumed exactly what Write produced. A
        // count of 0 yields an empty array, not null.
        short warGodLogList_Length = rnp.ReadShort();
        warGodLogList = new listWarGodLog[warGodLogList_Length];
        for(int i=0; i<warGodLogList_Length; i++)
        {
            warGodLogList[i] = new listWarGodLog();
            warGodLogList[i].Read(rnp);
        }

        // The card count sits right after the last log entry, so each listWarGodLog.Read must
        // consume exactly what its Write emitted.
        short warGodCardList_Length = rnp.ReadShort();
        warGodCardList = new listWarGodCard[warGodCardList_Length];
        for(int i=0; i<warGodCardList_Length; i++)
        {
            warGodCardList[i] = new listWarGodCard();
            warGodCardList[i].Read(rnp);
        }

        // Likewise, the dungeon count follows the last card entry's bytes.
        short warGodDungeonList_Length = rnp.ReadShort();
        warGodDungeonList = new listWarGodDungeon[warGodDungeonList_Length];
        for(int i=0; i<warGodDungeonList_Length; i++)
        {
            warGodDungeonList[i] = new listWarGodDungeon();
            warGodDungeonList[i].Read(rnp);
        }
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2068);
        wnp.Write((short)1002);

        wnp.Write(status);
        wnp.Write(tokenCount);
        wnp.Write(tokenBuyCount);
        wnp.Write(helpCount);
        wnp.Write(helpBoxIsGet);
        wnp.Write(seekHelpCount);
        wnp.Write(nextHelpTime);
        // Each null list is written as count 0 and comes back from Read as an empty array.
        int warGodLogList_Length = this.warGodLogList != null ? this.warGodLogList.Length : 0;
        // The count is sent as a short, so each list must have at most 32767 entries, and every
        // entry must be non-null because its Write is called.
        wnp.Write((short)warGodLogList_Length);
        for(int i=0; i<warGodLogList_Length; i++)
        {
            this.warGodLogList[i].Write(wnp);
        }

        int warGodCardList_Length = this.warGodCardList != null ? this.warGodCardList.Length : 0;
        wnp.Write((short)warGodCardList_Length);
        for(int i=0; i<warGodCardList_Length; i++)
        {
            this.warGodCardList[i].Write(wnp);
        }

        int warGodDungeonList_Length = this.warGodDungeonList != null ? this.warGodDungeonList.Length : 0;
        wnp.Write((short)warGodDungeonList_Length);
        for(int i=0; i<warGodDungeonList_Length; i++)
        {
            this.warGodDungeonList[i].Write(wnp);
        }
    }
}
