/*
 * Request with no payload: Write sends module 2006 and sub-id 1025, and Read skips the two leading
 * shorts and reads nothing further.
 */
using UnityEngine;
using System.Reflection;
using Net.Package;

[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2006_CG_UPDATE_QUARTZ_1025 : ProtocolBase{
	// 天梯结算后刷新
	public C2006_CG_UPDATE_QUARTZ_1025 (){
	}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp){
		rnp.ReadShort(); //Length
		rnp.ReadShort(); //Cmdkey
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp){
		wnp.Write((short)2006);
		wnp.Write((short)1025);
	}

}
