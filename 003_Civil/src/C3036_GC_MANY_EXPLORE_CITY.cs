/*
 * Holds a status, cityId, exploreCount and a counted list of ExploreList entries under header 3036
 * and 1016; Read takes the scalars, then the short count, then lets each new ExploreList read its
 * own bytes in order.
 */
using System;
using Net.Package;
using System.Reflection;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C3036_GC_MANY_EXPLORE_CITY:ProtocolBase
{
    public const int CmdKey = 30361016;
    public	short status{get;set;}	
	public	int cityId{get;set;}	
	public	int exploreCount{get;set;}	
	public	ExploreList[]exploreList{get;set;}	

	[DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        status = rnp.ReadShort();
        cityId = rnp.ReadInt();
        exploreCount = rnp.ReadInt();
        // Read always allocates a fresh array, so exploreList is empty, not null, when the count
        // is 0.
        int exploreListLen = rnp.ReadShort();
		exploreList = new ExploreList[exploreListLen];
        for(int exploreListIdx = 0;exploreListIdx < exploreListLen;exploreListIdx++)
        {
			exploreList[exploreListIdx] = new ExploreList();
			exploreList[exploreListIdx].Read(rnp);
        }
	}

	[DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((Int16)3036);
        wnp.Write((Int16)1016);
        wnp.Write(status);
        wnp.Write(cityId);
        wnp.Write(exploreCount);
        // A null exploreList is sent as count 0.
        int exploreListLen = exploreList == null?0:exploreList.Length;
        wnp.Write((Int16)exploreListLen);
        for(int exploreListIdx = 0;exploreListIdx < exploreListLen;exploreListIdx++)
        {
			exploreList[exploreListIdx].Write(wnp);
        }
	}
}
