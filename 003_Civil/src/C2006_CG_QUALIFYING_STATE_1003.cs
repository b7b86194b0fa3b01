/*
 * Body-less request: Write emits module 2006 and sub-id 1003 only, and Read skips those two shorts
 * without checking them.
 */
using UnityEngine;
using System.Reflection;
using Net.Package;

[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2006_CG_QUALIFYING_STATE_1003 : ProtocolBase{
	// 请求报名状态
	public C2006_CG_QUALIFYING_STATE_1003 (){
	}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp){
		rnp.ReadShort(); //Length
		rnp.ReadShort(); //Cmdkey
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp){
		wnp.Write((short)2006);
		wnp.Write((short)1003);
	}

}
