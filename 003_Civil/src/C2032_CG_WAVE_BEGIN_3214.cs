/*
 * Header-only client request. Write sends module 2032 and command 3214 with nothing after them,
 * and Read consumes just the two header shorts.
 */
using Net;
using Net.Package;
using System.Reflection;

[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2032_CG_WAVE_BEGIN_3214 : ProtocolBase
{
	public C2032_CG_WAVE_BEGIN_3214()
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
		wnp.Write((short)2032);
		wnp.Write((short)3214);
	}
}
