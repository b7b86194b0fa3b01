/*
 * Header-only client request under module 2051, command 1001. Write sends just those two shorts,
 * and Read only consumes two shorts.
 */
using Net;
using Net.Package;
using System.Reflection;

[CustomLuaClass]
[System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2051_CG_CHANNEL_1001 : ProtocolBase
{
	public C2051_CG_CHANNEL_1001()
	{
	}
	#region PorpertyList
	#endregion

	[DoNotToLuaAttribute]
	public override void Read(ReadNetPacket rnp)
	{
		// 包序列号
		rnp.ReadShort();
		// 命令
		rnp.ReadShort();
	}

	[DoNotToLuaAttribute]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2051);
		wnp.Write((short)1001);
	}
}
