/*
 * Builds the reply 2035/1056, which carries a short status, then the int gangLevel, then the int
 * cont. Changing the field order on one side without the other breaks decoding.
 */
using Net.Package;

// 社团升级信息(2035,1056)服务端->客户端
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2035_GC_GANG_LEVEL_UP : ProtocolBase {
	public C2035_GC_GANG_LEVEL_UP() { }

	// 协议标识
	public const int CmdKey = 20351056;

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
		wnp.Write((short)1056);

		wnp.Write(status);
		wnp.Write(gangLevel);
		wnp.Write(cont);
	}
}
