/*
 * Dungeon fight result: status, the int modelId, then a one-byte fightResult, under CmdKey
 * 20591007 (module 2059, sub-id 1007).
 */
using UnityEngine;
using System.Reflection;
using Net.Package;

[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2059_GC_PYRAMID_DUN_RESULT : ProtocolBase{
	// 地下城战斗结果
	public const int CmdKey = 20591007;

	public C2059_GC_PYRAMID_DUN_RESULT (){
	}

	public short status {
		get;
		set;
	}
	// 模型ID
	public int modelId {
		get;
		set;
	}
	// 战斗结果0失败1胜利
	public byte fightResult {
		get;
		set;
	}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp){
		rnp.ReadShort(); //Length
		rnp.ReadShort(); //Cmdkey
		status = rnp.ReadShort ();
		modelId = rnp.ReadInt();
		// fightResult is a byte; values other than 0 and 1 pass through unchanged.
		fightResult = rnp.ReadByte();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp){
		wnp.Write((short)2059);
		wnp.Write((short)1007);
		wnp.Write (status);
		wnp.Write (modelId);
		wnp.Write (fightResult);
	}

}
