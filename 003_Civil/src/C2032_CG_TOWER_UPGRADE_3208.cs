/*
 * Header-only client request. Write sends module 2032 and command 3208 with no body, and Read only
 * consumes two shorts.
 */
using Net;
using Net.Package;
using System.Reflection;

[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2032_CG_TOWER_UPGRADE_3208 : ProtocolBase
{
	public C2032_CG_TOWER_UPGRADE_3208()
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
		wnp.Write((short)3208);
	}
}
