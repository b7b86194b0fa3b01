/*
 * Request with no body: Write emits only module 2006 and sub-id 1021, and Read just skips the two
 * leading shorts.
 */
using UnityEngine;
using System.Reflection;
using Net.Package;

[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2006_CG_QUALIFYING_DATA_1021 : ProtocolBase{
	// 获取pvp界面信息
	public C2006_CG_QUALIFYING_DATA_1021 (){
	}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp){
		rnp.ReadShort(); //Length
		rnp.ReadShort(); //Cmdkey
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp){
		wnp.Write((short)2006);
		wnp.Write((short)1021);
	}

}
