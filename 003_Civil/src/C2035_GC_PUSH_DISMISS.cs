/*
 * Builds the server push 2035/1044, carrying a short status and a long gangId after the two header
 * shorts, in the same order both ways.
 */
using Net.Package;

// 解散社团状态推送(2035,1044)服务端->客户端
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2035_GC_PUSH_DISMISS : ProtocolBase {
	public C2035_GC_PUSH_DISMISS() { }

	// 协议标识
	public const int CmdKey = 20351044;

	public short status {
		get; set;
	}

	public long gangId {
		get; set;
	}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();

		status = rnp.ReadShort();
		gangId = rnp.ReadLong();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2035);
		wnp.Write((short)1044);

		wnp.Write(status);
		wnp.Write(gangId);
	}
}
