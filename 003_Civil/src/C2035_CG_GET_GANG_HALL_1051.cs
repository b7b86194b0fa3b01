/*
 * Builds the request for command 2035/1051, which has no body. Write emits the shorts 2035 and
 * 1051, and Read skips that header.
 */
using Net.Package;

// 社团大厅信息(2035,1051)客户端->服务端
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2035_CG_GET_GANG_HALL_1051 : ProtocolBase {
	public C2035_CG_GET_GANG_HALL_1051() { }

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
		wnp.Write((short)1051);

	}
}
