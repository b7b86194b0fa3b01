/*
 * Exchange reply: status, goodsId and capCount in that order, under CmdKey 20201006, which is
 * module 2020 with sub-id 1006.
 */
using UnityEngine;
using System.Reflection;
using Net.Package;

[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2020_GC_PUB_EXCHARGE : ProtocolBase{
	// 兑换奖励物品
	public const int CmdKey = 20201006;

	public C2020_GC_PUB_EXCHARGE (){
	}

	public short status {
		get;
		set;
	}
	// 商品id
	public int goodsId {
		get;
		set;
	}
	// 该兑换剩余次数，-1表示不限制
	public int capCount {
		get;
		set;
	}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp){
		rnp.ReadShort(); //Length
		rnp.ReadShort(); //Cmdkey
		status = rnp.ReadShort ();
		goodsId = rnp.ReadInt();
		// capCount is read as a signed int, which lets the -1 sentinel reach callers intact.
		capCount = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp){
		wnp.Write((short)2020);
		wnp.Write((short)1006);
		wnp.Write (status);
		wnp.Write (goodsId);
		wnp.Write (capCount);
	}

}
