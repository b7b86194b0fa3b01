/*
 * Builds the server push 2035/1028, carrying a short status and then a long playerId after the
 * header, in the same order for Read and Write.
 */
using Net.Package;

// 帮派踢出成员推送(2035,1028)服务端->客户端
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2035_GC_PUSH_KICK : ProtocolBase {
	public C2035_GC_PUSH_KICK() { }

	// 协议标识
	public const int CmdKey = 20351028;

	public short status {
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
		playerId = rnp.ReadLong();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2035);
		wnp.Write((short)1028);

		wnp.Write(status);
		wnp.Write(playerId);
	}
}
