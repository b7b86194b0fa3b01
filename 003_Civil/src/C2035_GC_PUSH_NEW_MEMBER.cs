/*
 * Builds the server push 2035/1030, which describes one member with eleven fields. Among them
 * level is a short, job and isOnline are single bytes, and playerId is a long. Read consumes them
 * in exactly the order Write emits them.
 */
using Net.Package;

// 帮派新增帮众推送(2035,1030)服务端->客户端
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2035_GC_PUSH_NEW_MEMBER : ProtocolBase {
	public C2035_GC_PUSH_NEW_MEMBER() { }

	// 协议标识
	public const int CmdKey = 20351030;

	public short status {
		get; set;
	}

	public long playerId {
		get; set;
	}

	public short level {
		get; set;
	}

	public string name {
		get; set;
	}

	public int sword {
		get; set;
	}

	public byte job {
		get; set;
	}

	public int iconId {
		get; set;
	}

	public int vipLevel {
		get; set;
	}

	public byte isOnline {
		get; set;
	}

	public int outTime {
		get; set;
	}

	public int joinTime {
		get; set;
	}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();

		status = rnp.ReadShort();
		playerId = rnp.ReadLong();
		level = rnp.ReadShort();
		// name is the only variable-length field. Everything after it depends on it being read
		// correctly.
		name = rnp.ReadString();
		sword = rnp.ReadInt();
		job = rnp.ReadByte();
		iconId = rnp.ReadInt();
		vipLevel = rnp.ReadInt();
		// isOnline is a byte, not a bool, so any value 0 to 255 can arrive here.
		isOnline = rnp.ReadByte();
		outTime = rnp.ReadInt();
		joinTime = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2035);
		wnp.Write((short)1030);

		wnp.Write(status);
		wnp.Write(playerId);
		wnp.Write(level);
		wnp.Write(name);
		wnp.Write(sword);
		wnp.Write(job);
		wnp.Write(iconId);
		wnp.Write(vipLevel);
		wnp.Write(isOnline);
		wnp.Write(outTime);
		wnp.Write(joinTime);
	}
}
