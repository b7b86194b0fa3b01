/*
 * Builds the request for command 2035/1053, which has no body. Write emits the two shorts 2035 and
 * 1053, and Read skips that header.
 */
using Net.Package;

// 社团升级信息(2035,1053)客户端->服务端
[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2035_CG_GET_GANG_LEVEL_INFO_1053 : ProtocolBase {
	public C2035_CG_GET_GANG_LEVEL_INFO_1053() { }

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
		wnp.Write((short)1053);

	}
}
