/*
 * Cancel-match reply holding just a status short; Write sends module 2006 and sub-id 1008, the
 * parts of CmdKey 20061008, ahead of it.
 */
using UnityEngine;
using System.Reflection;
using Net.Package;

[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2006_GC_QUALIFYING_REMOVE_MATCH : ProtocolBase{
	// 天梯取消匹配
	public const int CmdKey = 20061008;

	public C2006_GC_QUALIFYING_REMOVE_MATCH (){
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
		wnp.Write((short)2006);
		wnp.Write((short)1008);
		wnp.Write (status);
	}

}
