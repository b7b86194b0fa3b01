/*
 * Exchange request carrying one int goodsId: Write sends module 2020, sub-id 1005, then goodsId,
 * and Read skips the two leading shorts before reading it.
 */
using UnityEngine;
using System.Reflection;
using Net.Package;

[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2020_CG_PUB_EXCHARGE_1005 : ProtocolBase{
	// 兑换奖励物品
	public C2020_CG_PUB_EXCHARGE_1005 (){
	}

	public int goodsId {
		get;
		set;
	}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp){
		rnp.ReadShort(); //Length
		rnp.ReadShort(); //Cmdkey
		goodsId = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp){
		wnp.Write((short)2020);
		wnp.Write((short)1005);
		wnp.Write (goodsId);
	}

}
