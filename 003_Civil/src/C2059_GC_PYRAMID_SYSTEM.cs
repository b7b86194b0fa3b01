/*
 * Pyramid main-screen reply: status and fightLevel, then two count-prefixed arrays of finished
 * pyramids and received chests, whose elements read and write themselves. Read must consume every
 * listFinishPyramids element before it can read the second count, so a mismatch in that element
 * layout corrupts the chest list too. CmdKey 20591002 equals 2059 * 10000 + 1002.
 */
using UnityEngine;
using System.Reflection;
using Net.Package;

[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2059_GC_PYRAMID_SYSTEM : ProtocolBase{
	// 请求主界面
	public const int CmdKey = 20591002;

	public C2059_GC_PYRAMID_SYSTEM (){
	}

	public short status {
		get;
		set;
	}
	// 战斗层数
	public int fightLevel {
		get;
		set;
	}
	// 已完成的塔集合
	public listFinishPyramids[] finishPyramidsList {
		get;
		set;
	}
	// 已领取的宝箱集合
	public listReceiveChests[] receiveChestsList {
		get;
		set;
	}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp){
		rnp.ReadShort(); //Length
		rnp.ReadShort(); //Cmdkey
		status = rnp.ReadShort ();
		fightLevel = rnp.ReadInt();
		short finishPyramidsListLength = rnp.ReadShort ();
		finishPyramidsList = new listFinishPyramids[finishPyramidsListLength];
		for (int i=0; i<finishPyramidsListLength; i++) {
			finishPyramidsList[i] = new listFinishPyramids();
			finishPyramidsList[i].Read(rnp);
		}
		// A count of 0 yields an empty array; a negative count makes the allocation throw before
		// any chest is read.
		short receiveChestsListLength = rnp.ReadShort ();
		receiveChestsList = new listReceiveChests[receiveChestsListLength];
		for (int i=0; i<receiveChestsListLength; i++) {
			receiveChestsList[i] = new listReceiveChests();
			receiveChestsList[i].Read(rnp);
		}
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp){
		wnp.Write((short)2059);
		wnp.Write((short)1002);
		wnp.Write (status);
		wnp.Write (fightLevel);
		// Null arrays are written as count 0, and lengths are cast to short, so more than 32767
		// entries cannot be represented.
		int finishPyramidsListLength = finishPyramidsList == null ? 0 : finishPyramidsList.Length;
		wnp.Write ((short)finishPyramidsListLength);
		for (int i = 0; i < finishPyramidsListLength; i++) {
			finishPyramidsList[i].Write(wnp);
		}
		int receiveChestsListLength = receiveChestsList == null ? 0 : receiveChestsList.Length;
		wnp.Write ((short)receiveChestsListLength);
		for (int i = 0; i < receiveChestsListLength; i++) {
			receiveChestsList[i].Write(wnp);
		}
	}

}
