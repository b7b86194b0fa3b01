/*
 * Match request with no fields: Write puts out module 2006 and sub-id 1005, and Read skips two
 * shorts and stops.
 */
using UnityEngine;
using System.Reflection;
using Net.Package;

[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2006_CG_QUALIFYING_MATCH_1005 : ProtocolBase{
	// 天梯匹配
	public C2006_CG_QUALIFYING_MATCH_1005 (){
	}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp){
		rnp.ReadShort(); //Length
		rnp.ReadShort(); //Cmdkey
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp){
		wnp.Write((short)2006);
		wnp.Write((short)1005);
	}

}
