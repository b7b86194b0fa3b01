/*
 * Chest reply with status and an int index, under CmdKey 20591006, the module 2059 and sub-id 1006
 * that Write emits first.
 */
using UnityEngine;
using System.Reflection;
using Net.Package;

[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2059_GC_PYRAMID_CHEST : ProtocolBase{
	// 领取宝箱
	public const int CmdKey = 20591006;

	public C2059_GC_PYRAMID_CHEST (){
	}

	public short status {
		get;
		set;
	}
	// 宝箱rewardId
	public int index {
		get;
		set;
	}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp){
		rnp.ReadShort(); //Length
		rnp.ReadShort(); //Cmdkey
		status = rnp.ReadShort ();
		// index is read as a four-byte int straight after status.
		index = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp){
		wnp.Write((short)2059);
		wnp.Write((short)1006);
		wnp.Write (status);
		wnp.Write (index);
	}

}
