/*
 * Holds city display fields: player identity, praise and revenue counters, timers, and two counted
 * lists, ListPraise then ListRevenue, behind header 3036 and 1024. Read and Write walk the same 16
 * scalar fields in one fixed order and then each list as a short count followed by its entries,
 * which serialize themselves. Any field added must go into both methods at the same position, or
 * every later field is read from the wrong bytes.
 */
using System;
using Net.Package;
using System.Reflection;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C3036_GC_GET_CITY_SHOW:ProtocolBase
{
    /// <summary>
    /// 30361024 = 3036 × 10000 + 1024, the two header shorts Write sends first.
    /// </summary>
    public const int CmdKey = 30361024;
    public	short status{get;set;}	
	public	long playerId{get;set;}	
	public	int cityId{get;set;}	
	public	string name{get;set;}	
	public	int iconId{get;set;}	
	public	byte sex{get;set;}	
	public	int praiseVal{get;set;}	
	public	string notice{get;set;}	
	public	int praiseCount{get;set;}	
	public	int diamond{get;set;}	
	public	byte isCanPraise{get;set;}	
	public	int protectTime{get;set;}	
	public	int nextRevenueTime{get;set;}	
	public	byte isCanRevenue{get;set;}	
	public	int revenueCount{get;set;}	
	public	int setIconCDTime{get;set;}	
	public	ListPraise[]praiseList{get;set;}	
	public	ListRevenue[]revenueList{get;set;}	

	[DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        status = rnp.ReadShort();
        // playerId is a long read right after the status short, ahead of the int cityId.
        playerId = rnp.ReadLong();
        cityId = rnp.ReadInt();
        name = rnp.ReadString();
        iconId = rnp.ReadInt();
        sex = rnp.ReadByte();
        praiseVal = rnp.ReadInt();
        notice = rnp.ReadString();
        praiseCount = rnp.ReadInt();
        diamond = rnp.ReadInt();
        isCanPraise = rnp.ReadByte();
        protectTime = rnp.ReadInt();
        nextRevenueTime = rnp.ReadInt();
        isCanRevenue = rnp.ReadByte();
        revenueCount = rnp.ReadInt();
        setIconCDTime = rnp.ReadInt();
        // praiseList must be read completely before revenueList's count, because the second count
        // sits right after the last praise entry.
        int praiseListLen = rnp.ReadShort();
		praiseList = new ListPraise[praiseListLen];
        for(int praiseListIdx = 0;praiseListIdx < praiseListLen;praiseListIdx++)
        {
			praiseList[praiseListIdx] = new ListPraise();
			praiseList[praiseListIdx].Read(rnp);
        }
        int revenueListLen = rnp.ReadShort();
		revenueList = new ListRevenue[revenueListLen];
        for(int revenueListIdx = 0;revenueListIdx < revenueListLen;revenueListIdx++)
        {
			revenueList[revenueListIdx] = new ListRevenue();
			revenueList[revenueListIdx].Read(rnp);
        }
	}

	[DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((Int16)3036);
        wnp.Write((Int16)1024);
        wnp.Write(status);
        wnp.Write(playerId);
        wnp.Write(cityId);
        wnp.Write(name);
        wnp.Write(iconId);
        wnp.Write(sex);
        wnp.Write(praiseVal);
        wnp.Write(notice);
        wnp.Write(praiseCount);
        wnp.Write(diamond);
        wnp.Write(isCanPraise);
        wnp.Write(protectTime);
        wnp.Write(nextRevenueTime);
        wnp.Write(isCanRevenue);
        wnp.Write(revenueCount);
        wnp.Write(setIconCDTime);
        // A null list is written as count 0; the other side then reads an empty array.
        int praiseListLen = praiseList == null?0:praiseList.Length;
        wnp.Write((Int16)praiseListLen);
        for(int praiseListIdx = 0;praiseListIdx < praiseListLen;praiseListIdx++)
        {
			praiseList[praiseListIdx].Write(wnp);
        }
        int revenueListLen = revenueList == null?0:revenueList.Length;
        wnp.Write((Int16)revenueListLen);
        for(int revenueListIdx = 0;revenueListIdx < revenueListLen;revenueListIdx++)
        {
			revenueList[revenueListIdx].Write(wnp);
        }
	}
}
