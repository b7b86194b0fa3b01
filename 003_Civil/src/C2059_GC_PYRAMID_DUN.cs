/*
 * Dungeon reply with only a status short; CmdKey 20591004 matches module 2059 and sub-id 1004,
 * written ahead of it.
 */
using UnityEngine;
using System.Reflection;
using Net.Package;

[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2059_GC_PYRAMID_DUN : ProtocolBase{
	// 请求地下城信息
	public const int CmdKey = 20591004;

	public C2059_GC_PYRAMID_DUN (){
	}

	public short status {
		get;
		set;
	}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp){
		rnp.ReadShort(); //Length
		rnp.ReadShort(); //Cmdkey
		status = rnp.ReadShort ();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp){
		wnp.Write((short)2059);
		wnp.Write((short)1004);
		wnp.Write (status);
	}

}
