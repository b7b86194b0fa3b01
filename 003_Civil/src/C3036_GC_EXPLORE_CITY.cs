/*
 * Holds a status, exploreCount, a rewardId with a one-byte rewardType, and a counted list of
 * RewardList entries under header 3036 and 1014. Read consumes the scalars first and then hands
 * the packet to each RewardList in turn, so every entry's Read must consume exactly its own bytes
 * for the next one to line up.
 */
using System;
using Net.Package;
using System.Reflection;

[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C3036_GC_EXPLORE_CITY:ProtocolBase
{
    public const int CmdKey = 30361014;
    public	short status{get;set;}	
	public	int exploreCount{get;set;}	
	public	int rewardId{get;set;}	
	public	byte rewardType{get;set;}	
	public	RewardList[]rewardList{get;set;}	

	[DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        status = rnp.ReadShort();
        exploreCount = rnp.ReadInt();
        rewardId = rnp.ReadInt();
        rewardType = rnp.ReadByte();
        // The list count is a short; a count of 0 yields an empty array, never null.
        int rewardListLen = rnp.ReadShort();
		rewardList = new RewardList[rewardListLen];
        for(int rewardListIdx = 0;rewardListIdx < rewardListLen;rewardListIdx++)
        {
			rewardList[rewardListIdx] = new RewardList();
			rewardList[rewardListIdx].Read(rnp);
        }
	}

	[DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((Int16)3036);
        wnp.Write((Int16)1014);
        wnp.Write(status);
        wnp.Write(exploreCount);
        wnp.Write(rewardId);
        wnp.Write(rewardType);
        int rewardListLen = rewardList == null?0:rewardList.Length;
        wnp.Write((Int16)rewardListLen);
        for(int rewardListIdx = 0;rewardListIdx < rewardListLen;rewardListIdx++)
        {
			rewardList[rewardListIdx].Write(wnp);
        }
	}
}
