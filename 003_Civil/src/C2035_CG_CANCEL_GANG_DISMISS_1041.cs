/*
 * Builds the request for command 2035/1041, which has no body. Write emits only the shorts 2035
 * and 1041, and Read consumes that same two-short header.
 */
using Net.Package;

// 取消解散社团(2035,1041)客户端->服务端
[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2035_CG_CANCEL_GANG_DISMISS_1041 : ProtocolBase {
	public C2035_CG_CANCEL_GANG_DISMISS_1041() { }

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
		wnp.Write((short)1041);

	}
}
