/*
 * Ladder data reply: status, score, rank, several long timestamps and streak counters, and a match
 * id, all read and written in one fixed order. CmdKey 20061022 equals 2006 * 10000 + 1022, the
 * pair Write puts first.
 */
using UnityEngine;
using System.Reflection;
using Net.Package;

[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2006_GC_QUALIFYING_DATA : ProtocolBase{
	// 获取pvp界面信息
	public const int CmdKey = 20061022;

	public C2006_GC_QUALIFYING_DATA (){
	}

	public short status {
		get;
		set;
	}
	// 当前天梯分数
	public int score {
		get;
		set;
	}
	// 当前天梯名次
	public int rank {
		get;
		set;
	}
	// 下一次挑战木人cd时间
	public long woodCDTime {
		get;
		set;
	}
	// 木人挑战重置时间
	public long woodResetTime {
		get;
		set;
	}
	// 当前天梯连胜次数
	public int curConWinNum {
		get;
		set;
	}
	// 下一次开宝箱时的连胜次数
	public int nextCwNum {
		get;
		set;
	}
	// 连胜挑战宝箱重置时间
	public long cwtbResetTime {
		get;
		set;
	}
	// 玛格丽特杯子重置时间
	public long cbResetTime {
		get;
		set;
	}
	// 比赛id
	public int id {
		get;
		set;
	}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp){
		rnp.ReadShort(); //Length
		rnp.ReadShort(); //Cmdkey
		status = rnp.ReadShort ();
		score = rnp.ReadInt();
		rank = rnp.ReadInt();
		// These times are 8-byte longs mixed among 4-byte ints, so if a type changes on one side
		// only, every following field shifts.
		woodCDTime = rnp.ReadLong ();
		woodResetTime = rnp.ReadLong ();
		curConWinNum = rnp.ReadInt();
		nextCwNum = rnp.ReadInt();
		cwtbResetTime = rnp.ReadLong ();
		cbResetTime = rnp.ReadLong ();
		// The match id is the final field; any field added after it must also be appended in Write
		// at the same position.
		id = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp){
		wnp.Write((short)2006);
		wnp.Write((short)1022);
		wnp.Write (status);
		wnp.Write (score);
		wnp.Write (rank);
		wnp.Write (woodCDTime);
		wnp.Write (woodResetTime);
		wnp.Write (curConWinNum);
		wnp.Write (nextCwNum);
		wnp.Write (cwtbResetTime);
		wnp.Write (cbResetTime);
		wnp.Write (id);
	}

}
