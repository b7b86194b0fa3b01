/*
 * Free-draw request with no body: Write emits module 2020 and sub-id 1001 only, and Read skips
 * just those two shorts.
 */
using UnityEngine;
using System.Reflection;
using Net.Package;

[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2020_CG_PUB_FREE_DRINK_1001 : ProtocolBase{
	// 免费暗雷
	public C2020_CG_PUB_FREE_DRINK_1001 (){
	}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp){
		rnp.ReadShort(); //Length
		rnp.ReadShort(); //Cmdkey
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp){
		wnp.Write((short)2020);
		wnp.Write((short)1001);
	}

}
