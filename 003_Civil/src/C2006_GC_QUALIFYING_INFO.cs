/*
 * Ladder main-screen reply that mixes scalar fields with four count-prefixed arrays (woodList,
 * cwtbList, goldList, cbResetList), whose elements each read and write themselves. Read walks the
 * stream strictly in sequence, so each array's short count is read before its elements and before
 * the next scalar. If an element type consumes a different number of bytes than the server wrote,
 * everything after it is misaligned. Write mirrors this order and prefixes each array with its
 * length cast to short. CmdKey 20061002 equals 2006 * 10000 + 1002.
 */
using UnityEngine;
using System.Reflection;
using Net.Package;

[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2006_GC_QUALIFYING_INFO : ProtocolBase{
	// 请求天梯主界面信息
	public const int CmdKey = 20061002;

	public C2006_GC_QUALIFYING_INFO (){
	}

	public short status {
		get;
		set;
	}
	// 当前天梯分数
	public int score {
		get;
		set;
	}
	// 当前天梯名次
	public int rank {
		get;
		set;
	}
	// 历史最高rankId
	public int maxRankId {
		get;
		set;
	}
	// 下一次挑战木人cd时间
	public long woodCDTime {
		get;
		set;
	}
	// 木人挑战重置时间
	public long woodResetTime {
		get;
		set;
	}
	// 当日木人
	public listWood[] woodList {
		get;
		set;
	}
	// 连胜挑战宝箱重置时间
	public long cwtbResetTime {
		get;
		set;
	}
	// 下一次开宝箱时的连胜次数
	public int nextCwNum {
		get;
		set;
	}
	// 连胜次数及是否领取过
	public listCwtb[] cwtbList {
		get;
		set;
	}
	// 当前天梯连胜次数
	public int curConWinNum {
		get;
		set;
	}
	// 天梯金币挑战剩余次数
	public string goldReset {
		get;
		set;
	}
	// 天梯金币挑战列表
	public listGold[] goldList {
		get;
		set;
	}
	// 玛格丽特宝箱重置时间
	public long cbResetTime {
		get;
		set;
	}
	// 玛格丽特杯子重置时间
	public listCbReset[] cbResetList {
		get;
		set;
	}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp){
		rnp.ReadShort(); //Length
		rnp.ReadShort(); //Cmdkey
		status = rnp.ReadShort ();
		score = rnp.ReadInt();
		rank = rnp.ReadInt();
		maxRankId = rnp.ReadInt();
		woodCDTime = rnp.ReadLong ();
		woodResetTime = rnp.ReadLong ();
		// A count of 0 gives an empty array rather than null; a negative count makes the array
		// allocation throw.
		short woodListLength = rnp.ReadShort ();
		woodList = new listWood[woodListLength];
		for (int i=0; i<woodListLength; i++) {
			woodList[i] = new listWood();
			woodList[i].Read(rnp);
		}
		// cwtbResetTime and nextCwNum lie between the first two arrays, so they are read only
		// after every listWood element has been consumed.
		cwtbResetTime = rnp.ReadLong ();
		nextCwNum = rnp.ReadInt();
		short cwtbListLength = rnp.ReadShort ();
		cwtbList = new listCwtb[cwtbListLength];
		for (int i=0; i<cwtbListLength; i++) {
			cwtbList[i] = new listCwtb();
			cwtbList[i].Read(rnp);
		}
		curConWinNum = rnp.ReadInt();
		goldReset = rnp.ReadString();
		short goldListLength = rnp.ReadShort ();
		goldList = new listGold[goldListLength];
		for (int i=0; i<goldListLength; i++) {
			goldList[i] = new listGold();
			goldList[i].Read(rnp);
		}
		cbResetTime = rnp.ReadLong ();
		short cbResetListLength = rnp.ReadShort ();
		cbResetList = new listCbReset[cbResetListLength];
		for (int i=0; i<cbResetListLength; i++) {
			cbResetList[i] = new listCbReset();
			cbResetList[i].Read(rnp);
		}
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp){
		wnp.Write((short)2006);
		wnp.Write((short)1002);
		wnp.Write (status);
		wnp.Write (score);
		wnp.Write (rank);
		wnp.Write (maxRankId);
		wnp.Write (woodCDTime);
		wnp.Write (woodResetTime);
		// A null array is written as count 0, and the same pattern repeats for the other three
		// lists; a list longer than 32767 would not fit the short prefix.
		int woodListLength = woodList == null ? 0 : woodList.Length;
		wnp.Write ((short)woodListLength);
		for (int i = 0; i < woodListLength; i++) {
			woodList[i].Write(wnp);
		}
		wnp.Write (cwtbResetTime);
		wnp.Write (nextCwNum);
		int cwtbListLength = cwtbList == null ? 0 : cwtbList.Length;
		wnp.Write ((short)cwtbListLength);
		for (int i = 0; i < cwtbListLength; i++) {
			cwtbList[i].Write(wnp);
		}
		wnp.Write (curConWinNum);
		wnp.Write (goldReset);
		int goldListLength = goldList == null ? 0 : goldList.Length;
		wnp.Write ((short)goldListLength);
		for (int i = 0; i < goldListLength; i++) {
			goldList[i].Write(wnp);
		}
		wnp.Write (cbResetTime);
		int cbResetListLength = cbResetList == null ? 0 : cbResetList.Length;
		wnp.Write ((short)cbResetListLength);
		for (int i = 0; i < cbResetListLength; i++) {
			cbResetList[i].Write(wnp);
		}
	}

}
