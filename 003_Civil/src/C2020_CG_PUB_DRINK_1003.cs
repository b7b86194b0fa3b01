/*
 * Request with two single-byte fields, type and free, written after module 2020 and sub-id 1003
 * and read back in that order.
 */
using UnityEngine;
using System.Reflection;
using Net.Package;

[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2020_CG_PUB_DRINK_1003 : ProtocolBase{
	// 请求暗雷
	public C2020_CG_PUB_DRINK_1003 (){
	}

	public byte type {
		get;
		set;
	}
	// 免费使用标识
	public byte free {
		get;
		set;
	}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp){
		rnp.ReadShort(); //Length
		rnp.ReadShort(); //Cmdkey
		type = rnp.ReadByte();
		free = rnp.ReadByte();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp){
		wnp.Write((short)2020);
		wnp.Write((short)1003);
		// type must precede free on the wire.
		wnp.Write (type);
		wnp.Write (free);
	}

}
