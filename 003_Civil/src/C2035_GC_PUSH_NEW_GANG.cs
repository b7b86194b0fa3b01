/*
 * Builds the server push 2035/1046, which describes one gang in a fixed sequence. That sequence is
 * status, id, icon, name, level, leader name and level, member count and maximum, and a byte
 * requestState. Read must consume every field in Write's order, because the two strings have no
 * fixed width and any shift corrupts everything after them.
 */
using Net.Package;

// 新增社团推送(2035,1046)服务端->客户端
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2035_GC_PUSH_NEW_GANG : ProtocolBase {
	public C2035_GC_PUSH_NEW_GANG() { }

	// 协议标识
	public const int CmdKey = 20351046;

	public short status {
		get; set;
	}

	public long gangId {
		get; set;
	}

	public int iconId {
		get; set;
	}

	public string gangName {
		get; set;
	}

	public int gangLevel {
		get; set;
	}

	public string leaderName {
		get; set;
	}

	public int leaderLevel {
		get; set;
	}

	public short gangNum {
		get; set;
	}

	public short gangMaxNum {
		get; set;
	}

	public byte requestState {
		get; set;
	}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();

		status = rnp.ReadShort();
		gangId = rnp.ReadLong();
		iconId = rnp.ReadInt();
		gangName = rnp.ReadString();
		gangLevel = rnp.ReadInt();
		leaderName = rnp.ReadString();
		leaderLevel = rnp.ReadInt();
		// These two counts are shorts and requestState is one byte, so the widths here must match
		// the sender exactly.
		gangNum = rnp.ReadShort();
		gangMaxNum = rnp.ReadShort();
		requestState = rnp.ReadByte();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2035);
		wnp.Write((short)1046);

		wnp.Write(status);
		wnp.Write(gangId);
		wnp.Write(iconId);
		wnp.Write(gangName);
		wnp.Write(gangLevel);
		wnp.Write(leaderName);
		wnp.Write(leaderLevel);
		wnp.Write(gangNum);
		wnp.Write(gangMaxNum);
		wnp.Write(requestState);
	}
}
