/*
 * Builds the request for command 2035/1057, which has no body. Write emits the shorts 2035 and
 * 1057, and Read skips that header.
 */
using Net.Package;

// 成员信息(2035,1057)客户端->服务端
[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2035_CG_GET_MEMBERS_1057 : ProtocolBase {
	public C2035_CG_GET_MEMBERS_1057() { }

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
		wnp.Write((short)1057);

	}
}
