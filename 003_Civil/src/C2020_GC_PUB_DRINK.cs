/*
 * Reply with a status short and a count-prefixed array of listAddItemCard entries, each of which
 * reads and writes itself. CmdKey 20201004 equals 2020 * 10000 + 1004, the pair Write emits.
 */
using UnityEngine;
using System.Reflection;
using Net.Package;

[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2020_GC_PUB_DRINK : ProtocolBase{
	// 请求暗雷
	public const int CmdKey = 20201004;

	public C2020_GC_PUB_DRINK (){
	}

	public short status {
		get;
		set;
	}
	// 卡牌动作列表
	public listAddItemCard[] cardAddList {
		get;
		set;
	}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp){
		rnp.ReadShort(); //Length
		rnp.ReadShort(); //Cmdkey
		status = rnp.ReadShort ();
		short cardAddListLength = rnp.ReadShort ();
		cardAddList = new listAddItemCard[cardAddListLength];
		for (int i=0; i<cardAddListLength; i++) {
			cardAddList[i] = new listAddItemCard();
			cardAddList[i].Read(rnp);
		}
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp){
		wnp.Write((short)2020);
		wnp.Write((short)1004);
		wnp.Write (status);
		// Null becomes count 0, so a receiver never gets a null array; a negative count on Read
		// would make the allocation throw.
		int cardAddListLength = cardAddList == null ? 0 : cardAddList.Length;
		wnp.Write ((short)cardAddListLength);
		for (int i = 0; i < cardAddListLength; i++) {
			cardAddList[i].Write(wnp);
		}
	}

}
