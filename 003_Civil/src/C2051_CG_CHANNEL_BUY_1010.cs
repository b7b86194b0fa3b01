/*
 * Header-only client request under module 2051, command 1010. Write sends just those two shorts,
 * and Read consumes two shorts with no body.
 */
using Net;
using Net.Package;
using System.Reflection;

[CustomLuaClass]
[System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2051_CG_CHANNEL_BUY_1010 : ProtocolBase
{
	public C2051_CG_CHANNEL_BUY_1010()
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
		wnp.Write((short)1010);
	}
}
