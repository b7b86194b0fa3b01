/*
 * Builds the reply 2035/1048, whose only body field is a short status that follows the two header
 * shorts.
 */
using Net.Package;

// 退出社团(2035,1048)服务端->客户端
[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2035_GC_GANG_EXIT : ProtocolBase {
	public C2035_GC_GANG_EXIT() { }

	// 协议标识
	public const int CmdKey = 20351048;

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
		wnp.Write((short)1048);

		wnp.Write(status);
	}
}
