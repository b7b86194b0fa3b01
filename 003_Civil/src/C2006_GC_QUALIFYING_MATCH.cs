/*
 * Match reply carrying only a status short after the header; Write emits module 2006, sub-id 1006
 * and status, matching CmdKey 20061006.
 */
using UnityEngine;
using System.Reflection;
using Net.Package;

[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2006_GC_QUALIFYING_MATCH : ProtocolBase{
	// 天梯匹配
	public const int CmdKey = 20061006;

	public C2006_GC_QUALIFYING_MATCH (){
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
		wnp.Write((short)1006);
		wnp.Write (status);
	}

}
