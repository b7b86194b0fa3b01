/*
 * Builds the reply 2035/1062 to the worship request. After the header it carries a short status,
 * an int leftCount and a long playerId, in the same order for Read and Write.
 */
using Net.Package;

// 崇拜(2035,1062)服务端->客户端
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2035_GC_GANG_WORSHIP : ProtocolBase {
	public C2035_GC_GANG_WORSHIP() { }

	// 协议标识
	public const int CmdKey = 20351062;

	public short status {
		get; set;
	}

	public int leftCount {
		get; set;
	}

	public long playerId {
		get; set;
	}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();

		status = rnp.ReadShort();
		leftCount = rnp.ReadInt();
		playerId = rnp.ReadLong();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2035);
		wnp.Write((short)1062);

		wnp.Write(status);
		wnp.Write(leftCount);
		wnp.Write(playerId);
	}
}
