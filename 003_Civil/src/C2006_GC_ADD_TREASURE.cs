/*
 * Server message with a status short followed by a count-prefixed array of allTreasuresList
 * entries, each of which reads and writes itself. CmdKey 20061020 equals 2006 * 10000 + 1020, the
 * two shorts Write emits first.
 */
using UnityEngine;
using System.Reflection;
using Net.Package;

[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2006_GC_ADD_TREASURE : ProtocolBase{
	// 天梯比赛获得金币宝箱
	public const int CmdKey = 20061020;

	public C2006_GC_ADD_TREASURE (){
	}

	public short status {
		get;
		set;
	}

	public allTreasuresList[] listAllTreasures {
		get;
		set;
	}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp){
		rnp.ReadShort(); //Length
		rnp.ReadShort(); //Cmdkey
		status = rnp.ReadShort ();
		short listAllTreasuresLength = rnp.ReadShort ();
		listAllTreasures = new allTreasuresList[listAllTreasuresLength];
		for (int i=0; i<listAllTreasuresLength; i++) {
			listAllTreasures[i] = new allTreasuresList();
			listAllTreasures[i].Read(rnp);
		}
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp){
		wnp.Write((short)2006);
		wnp.Write((short)1020);
		wnp.Write (status);
		// A null array is sent as count 0, so Read on the far side builds an empty array rather
		// than null; a length above 32767 does not fit the short prefix.
		int listAllTreasuresLength = listAllTreasures == null ? 0 : listAllTreasures.Length;
		wnp.Write ((short)listAllTreasuresLength);
		for (int i = 0; i < listAllTreasuresLength; i++) {
			listAllTreasures[i].Write(wnp);
		}
	}

}
