/*
 * Builds the server push 2035/1026. After the header it carries a short status, a long playerId, a
 * one-byte job, the string leaderName and an int leaderLevel.
 */
using Net.Package;

// 帮派任职推送(2035,1026)服务端->客户端
[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2035_GC_PUSH_JOB : ProtocolBase {
	public C2035_GC_PUSH_JOB() { }

	// 协议标识
	public const int CmdKey = 20351026;

	public short status {
		get; set;
	}

	public long playerId {
		get; set;
	}

	public byte job {
		get; set;
	}

	public string leaderName {
		get; set;
	}

	public int leaderLevel {
		get; set;
	}

  [DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();

		status = rnp.ReadShort();
		playerId = rnp.ReadLong();
		// job is a single byte on the wire, so only values 0 to 255 fit.
		job = rnp.ReadByte();
		leaderName = rnp.ReadString();
		leaderLevel = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2035);
		wnp.Write((short)1026);

		wnp.Write(status);
		wnp.Write(playerId);
		wnp.Write(job);
		wnp.Write(leaderName);
		wnp.Write(leaderLevel);
	}
}
