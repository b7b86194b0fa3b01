/*
 * Main-screen request with no fields: Write sends module 2059 and sub-id 1001, and Read only skips
 * the two leading shorts.
 */
using UnityEngine;
using System.Reflection;
using Net.Package;

[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2059_CG_PYRAMID_SYSTEM_1001 : ProtocolBase{
	// 请求主界面
	public C2059_CG_PYRAMID_SYSTEM_1001 (){
	}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp){
		rnp.ReadShort(); //Length
		rnp.ReadShort(); //Cmdkey
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp){
		wnp.Write((short)2059);
		wnp.Write((short)1001);
	}

}
