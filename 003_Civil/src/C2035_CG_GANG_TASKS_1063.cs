/*
 * Builds the request for command 2035/1063, which has no body. Write emits the shorts 2035 and
 * 1063, and Read skips that header.
 */
using Net.Package;

// 社团任务(2035,1063)客户端->服务端
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2035_CG_GANG_TASKS_1063 : ProtocolBase {
	public C2035_CG_GANG_TASKS_1063() { }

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
		wnp.Write((short)1063);

	}
}
