/*
 * Builds the reply 2035/1054, which carries a short status, an int gangLevel and an int cont after
 * the two header shorts. Its layout is the same as the 2035/1056 reply, and only the command
 * number differs.
 */
using Net.Package;

// 社团升级信息(2035,1054)服务端->客户端
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2035_GC_GET_GANG_LEVEL_INFO : ProtocolBase {
	public C2035_GC_GET_GANG_LEVEL_INFO() { }

	// 协议标识
	public const int CmdKey = 20351054;

	public short status {
		get; set;
	}

	public int gangLevel {
		get; set;
	}

	public int cont {
		get; set;
	}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();

		status = rnp.ReadShort();
		gangLevel = rnp.ReadInt();
		cont = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2035);
		wnp.Write((short)1054);

		wnp.Write(status);
		wnp.Write(gangLevel);
		wnp.Write(cont);
	}
}
