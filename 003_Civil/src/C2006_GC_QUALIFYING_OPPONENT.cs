/*
 * Opponent description for a ladder match: status, battle type, two strings and several ints, kept
 * in one order by Read and Write. CmdKey 20061010 pairs module 2006 with sub-id 1010.
 */
using UnityEngine;
using System.Reflection;
using Net.Package;

[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2006_GC_QUALIFYING_OPPONENT : ProtocolBase{
	// 天梯匹配对手
	public const int CmdKey = 20061010;

	public C2006_GC_QUALIFYING_OPPONENT (){
	}

	public short status {
		get;
		set;
	}
	// 0：木人；1：排位赛；2：金币战  木人时，只有name和icon有用
	public int battleType {
		get;
		set;
	}
	// 玩家名
	public string playerName {
		get;
		set;
	}
	// 头像
	public int icon {
		get;
		set;
	}
	// 段位等级
	public int rankId {
		get;
		set;
	}
	// 剑数量
	public int sword {
		get;
		set;
	}
	// 排名
	public int rank {
		get;
		set;
	}
	// 是否是机器人，1：不是；2：是
	public int isRobot {
		get;
		set;
	}
	// 玩家等级
	public int level {
		get;
		set;
	}
	// 服务器名
	public string serverName {
		get;
		set;
	}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp){
		rnp.ReadShort(); //Length
		rnp.ReadShort(); //Cmdkey
		status = rnp.ReadShort ();
		battleType = rnp.ReadInt();
		// playerName and serverName are the only fields whose encoded size depends on their
		// content, so every field after playerName sits at an offset set by its length.
		playerName = rnp.ReadString();
		icon = rnp.ReadInt();
		rankId = rnp.ReadInt();
		sword = rnp.ReadInt();
		rank = rnp.ReadInt();
		// isRobot uses 1 and 2 rather than 0 and 1, so a zero value matches neither documented
		// case.
		isRobot = rnp.ReadInt();
		level = rnp.ReadInt();
		serverName = rnp.ReadString();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp){
		wnp.Write((short)2006);
		wnp.Write((short)1010);
		wnp.Write (status);
		wnp.Write (battleType);
		wnp.Write (playerName);
		wnp.Write (icon);
		wnp.Write (rankId);
		wnp.Write (sword);
		wnp.Write (rank);
		wnp.Write (isRobot);
		wnp.Write (level);
		wnp.Write (serverName);
	}

}
