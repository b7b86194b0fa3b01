/*
 * Reply to a treasure claim: status, the claimed id, a one-byte treasure type, the next streak
 * threshold, a reset time and a count-prefixed RewardList array. CmdKey 20061012 is module 2006
 * with sub-id 1012.
 */
using UnityEngine;
using System.Reflection;
using Net.Package;

[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2006_GC_QUALIFYING_RECEIVE_TREASURE : ProtocolBase{
	// 请求领取宝箱
	public const int CmdKey = 20061012;

	public C2006_GC_QUALIFYING_RECEIVE_TREASURE (){
	}

	public short status {
		get;
		set;
	}
	// 宝箱在配置表中的id
	public int id {
		get;
		set;
	}
	// 1：连胜，2：玛格丽特
	public byte treasureType {
		get;
		set;
	}
	// 领取宝箱后，连胜宝箱下一次开启的连胜场次，玛格丽特宝箱忽略该字段
	public int nextCwNum {
		get;
		set;
	}
	// 玛格丽特杯子重置时间
	public long cbResetTime {
		get;
		set;
	}
	// 领取的奖励列表
	public RewardList[] rewardList {
		get;
		set;
	}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp){
		rnp.ReadShort(); //Length
		rnp.ReadShort(); //Cmdkey
		status = rnp.ReadShort ();
		id = rnp.ReadInt();
		// treasureType is a single byte, unlike the int fields around it, so both sides must agree
		// on that width.
		treasureType = rnp.ReadByte();
		nextCwNum = rnp.ReadInt();
		cbResetTime = rnp.ReadLong ();
		short rewardListLength = rnp.ReadShort ();
		rewardList = new RewardList[rewardListLength];
		for (int i=0; i<rewardListLength; i++) {
			rewardList[i] = new RewardList();
			rewardList[i].Read(rnp);
		}
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp){
		wnp.Write((short)2006);
		wnp.Write((short)1012);
		wnp.Write (status);
		wnp.Write (id);
		wnp.Write (treasureType);
		wnp.Write (nextCwNum);
		wnp.Write (cbResetTime);
		// A null rewardList is sent as count 0, and Read always rebuilds a non-null array.
		int rewardListLength = rewardList == null ? 0 : rewardList.Length;
		wnp.Write ((short)rewardListLength);
		for (int i = 0; i < rewardListLength; i++) {
			rewardList[i].Write(wnp);
		}
	}

}
