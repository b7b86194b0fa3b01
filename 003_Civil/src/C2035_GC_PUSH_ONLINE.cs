/*
 * Builds the server push 2035/1038. After the header it carries a short status, a long playerId
 * and a one-byte isOnline, in the same order for Read and Write.
 */
using Net.Package;

// 帮派成员在线状态推送(2035,1038)服务端->客户端
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2035_GC_PUSH_ONLINE : ProtocolBase {
	public C2035_GC_PUSH_ONLINE() { }

	// 协议标识
	public const int CmdKey = 20351038;

	public short status {
		get; set;
	}

	public long playerId {
		get; set;
	}

	public byte isOnline {
		get; set;
	}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();

		status = rnp.ReadShort();
		playerId = rnp.ReadLong();
		isOnline = rnp.ReadByte();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2035);
		wnp.Write((short)1038);

		wnp.Write(status);
		wnp.Write(playerId);
		wnp.Write(isOnline);
	}
}
