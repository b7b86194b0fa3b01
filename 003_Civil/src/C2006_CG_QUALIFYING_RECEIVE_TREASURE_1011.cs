/*
 * Request carrying one int, the treasure id: Write emits module 2006, sub-id 1011, then id, and
 * Read skips the two leading shorts and reads id back in that same order.
 */
using UnityEngine;
using System.Reflection;
using Net.Package;

[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2006_CG_QUALIFYING_RECEIVE_TREASURE_1011 : ProtocolBase{
	// 请求领取宝箱
	public C2006_CG_QUALIFYING_RECEIVE_TREASURE_1011 (){
	}

	// 宝箱在配置表中的id
	public int id {
		get;
		set;
	}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp){
		rnp.ReadShort(); //Length
		rnp.ReadShort(); //Cmdkey
		id = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp){
		wnp.Write((short)2006);
		wnp.Write((short)1011);
		wnp.Write (id);
	}

}
