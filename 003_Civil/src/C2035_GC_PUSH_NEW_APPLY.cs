/*
 * Builds the server push 2035/1036, whose only body field is a short status after the two header
 * shorts.
 */
using Net.Package;

// 帮派新增申请推送(2035,1036)服务端->客户端
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2035_GC_PUSH_NEW_APPLY : ProtocolBase {
	public C2035_GC_PUSH_NEW_APPLY() { }

	// 协议标识
	public const int CmdKey = 20351036;

	public short status {
		get; set;
	}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();

		status = rnp.ReadShort();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2035);
		wnp.Write((short)1036);

		wnp.Write(status);
	}
}
