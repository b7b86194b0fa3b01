/*
 * Header-only client request. Write sends module 2037 and command 1001, and Read consumes just the
 * two header shorts, with no body.
 */
using Net;
using Net.Package;
using System.Reflection;

[CustomLuaClass]
[System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2037_CG_BM_GET_EVENT_1001 : ProtocolBase
{
	public C2037_CG_BM_GET_EVENT_1001()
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
		wnp.Write((short)2037);
		wnp.Write((short)1001);
	}
}
