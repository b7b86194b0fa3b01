/*
 * Chest claim request with a single int index, sent after module 2059 and sub-id 1005 and read
 * back after skipping those two shorts.
 */
using UnityEngine;
using System.Reflection;
using Net.Package;

[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2059_CG_PYRAMID_CHEST_1005 : ProtocolBase{
	// 领取宝箱
	public C2059_CG_PYRAMID_CHEST_1005 (){
	}

	public int index {
		get;
		set;
	}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp){
		rnp.ReadShort(); //Length
		rnp.ReadShort(); //Cmdkey
		index = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp){
		wnp.Write((short)2059);
		wnp.Write((short)1005);
		wnp.Write (index);
	}

}
