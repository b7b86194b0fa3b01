/*
 * Battle settlement message: a status short, then nine ints covering the score breakdown, streak
 * and totals. Read and Write handle the fields in one fixed order, so inserting or reordering a
 * field must be done in both methods and on the server, or every later value comes from the wrong
 * offset. CmdKey 20061024 matches module 2006 and sub-id 1024 written by Write.
 */
using UnityEngine;
using System.Reflection;
using Net.Package;

[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2006_GC_PVP_FINISH : ProtocolBase{
	// 天梯结算
	public const int CmdKey = 20061024;

	public C2006_GC_PVP_FINISH (){
	}

	public short status {
		get;
		set;
	}
	// 如果是积分战，本次积分已经加到玩家身上了(0,1)
	public int isScoreLimit {
		get;
		set;
	}
	// 胜利基础奖励
	public int baseScore {
		get;
		set;
	}
	// 终结对手积分加成
	public int shutDownWins {
		get;
		set;
	}
	// 终结奖励
	public int shutDownScore {
		get;
		set;
	}
	// 连胜次数
	public int wins {
		get;
		set;
	}
	// 连胜奖励
	public int winsScore {
		get;
		set;
	}
	// 本次加分
	public int addScore {
		get;
		set;
	}
	// 总分
	public int totalScore {
		get;
		set;
	}
	// 历史最高分
	public int maxScore {
		get;
		set;
	}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp){
		rnp.ReadShort(); //Length
		rnp.ReadShort(); //Cmdkey
		status = rnp.ReadShort ();
		// isScoreLimit takes a full four-byte int on the wire even though its documented values
		// are only 0 and 1.
		isScoreLimit = rnp.ReadInt();
		baseScore = rnp.ReadInt();
		shutDownWins = rnp.ReadInt();
		shutDownScore = rnp.ReadInt();
		wins = rnp.ReadInt();
		winsScore = rnp.ReadInt();
		addScore = rnp.ReadInt();
		totalScore = rnp.ReadInt();
		maxScore = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp){
		wnp.Write((short)2006);
		wnp.Write((short)1024);
		wnp.Write (status);
		wnp.Write (isScoreLimit);
		wnp.Write (baseScore);
		wnp.Write (shutDownWins);
		wnp.Write (shutDownScore);
		wnp.Write (wins);
		wnp.Write (winsScore);
		wnp.Write (addScore);
		wnp.Write (totalScore);
		wnp.Write (maxScore);
	}

}
