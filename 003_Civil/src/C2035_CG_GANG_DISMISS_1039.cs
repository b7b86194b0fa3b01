/*
 * Builds the request for command 2035/1039, which has no body. Write emits the shorts 2035 and
 * 1039, and Read skips that header.
 */
using Net.Package;

// 解散社团(2035,1039)客户端->服务端
[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2035_CG_GANG_DISMISS_1039 : ProtocolBase {
	public C2035_CG_GANG_DISMISS_1039() { }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();

	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2035);
		wnp.Write((short)1039);

	}
}
