/*
 * Builds the server push 2035/1032, which carries a short status, an int iconId and the string
 * gangNotice. Read must keep the order Write uses, with the string last.
 */
using Net.Package;

// 帮派社团信息推送(2035,1032)服务端->客户端
[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2035_GC_PUSH_GANG_INFO : ProtocolBase {
	public C2035_GC_PUSH_GANG_INFO() { }

	// 协议标识
	public const int CmdKey = 20351032;

	public short status {
		get; set;
	}

	public int iconId {
		get; set;
	}

	public string gangNotice {
		get; set;
	}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();

		status = rnp.ReadShort();
		iconId = rnp.ReadInt();
		gangNotice = rnp.ReadString();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2035);
		wnp.Write((short)1032);

		wnp.Write(status);
		wnp.Write(iconId);
		wnp.Write(gangNotice);
	}
}
