/*
 * Builds the server push 2035/1050. After the header it carries a short status, a long playerId
 * and then the string name, in the same order for Read and Write.
 */
using Net.Package;

// 帮派成员名称修改推送(2035,1050)服务端->客户端
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2035_GC_PUSH_MEMBER_NAME : ProtocolBase {
	public C2035_GC_PUSH_MEMBER_NAME() { }

	// 协议标识
	public const int CmdKey = 20351050;

	public short status {
		get; set;
	}

	public long playerId {
		get; set;
	}

	public string name {
		get; set;
	}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();

		status = rnp.ReadShort();
		playerId = rnp.ReadLong();
		name = rnp.ReadString();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2035);
		wnp.Write((short)1050);

		wnp.Write(status);
		wnp.Write(playerId);
		wnp.Write(name);
	}
}
