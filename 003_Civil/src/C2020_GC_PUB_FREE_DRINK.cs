/*
 * Free-draw status reply: a status short, two long timestamps and four int counters, read and
 * written in the same fixed order under CmdKey 20201002 (module 2020, sub-id 1002).
 */
using UnityEngine;
using System.Reflection;
using Net.Package;

[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2020_GC_PUB_FREE_DRINK : ProtocolBase{
	// 免费暗雷
	public const int CmdKey = 20201002;

	public C2020_GC_PUB_FREE_DRINK (){
	}

	public short status {
		get;
		set;
	}
	// 上次钻石暗雷时间戳
	public long diamondTime {
		get;
		set;
	}
	// 上次金币暗雷时间戳
	public long goldTime {
		get;
		set;
	}
	// 钻石暗雷剩余次数
	public int leftDiamondCount {
		get;
		set;
	}
	// 钻石暗雷次数
	public int diamondCount {
		get;
		set;
	}
	// 金币暗雷次数
	public int goldCount {
		get;
		set;
	}
	// 玛格丽特咖啡点击次数
	public int cupCount {
		get;
		set;
	}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp){
		rnp.ReadShort(); //Length
		rnp.ReadShort(); //Cmdkey
		status = rnp.ReadShort ();
		// The two longs come first and take 8 bytes each; swapping a long with an int on one side
		// only would misread every later counter.
		diamondTime = rnp.ReadLong ();
		goldTime = rnp.ReadLong ();
		leftDiamondCount = rnp.ReadInt ();
		diamondCount = rnp.ReadInt ();
		goldCount = rnp.ReadInt ();
		cupCount = rnp.ReadInt ();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp){
		wnp.Write((short)2020);
		wnp.Write((short)1002);
		wnp.Write (status);
		wnp.Write (diamondTime);
		wnp.Write (goldTime);
		wnp.Write (leftDiamondCount);
		wnp.Write (diamondCount);
		wnp.Write (goldCount);
		wnp.Write (cupCount);
	}

}
