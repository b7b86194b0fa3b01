/*
 * Dungeon request carrying one int modelId; Write puts module 2059 and sub-id 1003 ahead of it,
 * and Read skips both before reading modelId.
 */
using UnityEngine;
using System.Reflection;
using Net.Package;

[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2059_CG_PYRAMID_DUN_1003 : ProtocolBase{
	// 请求地下城信息
	public C2059_CG_PYRAMID_DUN_1003 (){
	}

	// 模型ID
	public int modelId {
		get;
		set;
	}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp){
		rnp.ReadShort(); //Length
		rnp.ReadShort(); //Cmdkey
		modelId = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp){
		wnp.Write((short)2059);
		wnp.Write((short)1003);
		wnp.Write (modelId);
	}

}
