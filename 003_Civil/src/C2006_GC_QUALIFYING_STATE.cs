/*
 * Sign-up state reply: a status short, then a one-byte state flag. CmdKey 20061004 is module 2006
 * with sub-id 1004, the pair Write emits.
 */
using UnityEngine;
using System.Reflection;
using Net.Package;

[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2006_GC_QUALIFYING_STATE : ProtocolBase{
	// 请求报名状态
	public const int CmdKey = 20061004;

	public C2006_GC_QUALIFYING_STATE (){
	}

	public short status {
		get;
		set;
	}
	// 报名状态  1:有正在天梯锦标赛匹配的q请求，v没有
	public byte state {
		get;
		set;
	}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp){
		rnp.ReadShort(); //Length
		rnp.ReadShort(); //Cmdkey
		status = rnp.ReadShort ();
		// state is a byte, so Read consumes exactly one byte after status.
		state = rnp.ReadByte();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp){
		wnp.Write((short)2006);
		wnp.Write((short)1004);
		wnp.Write (status);
		wnp.Write (state);
	}

}
