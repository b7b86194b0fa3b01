/*
 * Builds the reply 2035/1042 to the cancel request. After the two header shorts it carries a short
 * status and then a long dismissTime, and Read and Write handle them in that order.
 */
using Net.Package;

// 取消解散社团(2035,1042)服务端->客户端
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2035_GC_CANCEL_GANG_DISMISS : ProtocolBase {
	public C2035_GC_CANCEL_GANG_DISMISS() { }

	// 协议标识
	public const int CmdKey = 20351042;

	public short status {
		get; set;
	}

	public long dismissTime {
		get; set;
	}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();

		status = rnp.ReadShort();
		dismissTime = rnp.ReadLong();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2035);
		wnp.Write((short)1042);

		wnp.Write(status);
		wnp.Write(dismissTime);
	}
}
