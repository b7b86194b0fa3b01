/*
 * Server message that carries only a status short. Read skips two header shorts, and Write sends
 * module 2051 and command 1011 before it.
 */
using Net;
using Net.Package;
using System.Reflection;

/// <summary>
///购买
/// </summary>
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2051_GC_CHANNEL_BUY : ProtocolBase
{

	public C2051_GC_CHANNEL_BUY()
	{
	}
	#region PorpertyList

	public short status{ get; set;}
	#endregion

	/// <summary>
	/// 2051 * 10000 + 1011 = 20511011.
	/// </summary>
	public const int CmdKey = 20511011;
	[DoNotToLuaAttribute]
	public override void Read(ReadNetPacket rnp)
	{
		// 包序列号
		rnp.ReadShort();
		// 命令
		rnp.ReadShort();
		// status
		this.status = rnp.ReadShort();
	}

	[DoNotToLuaAttribute]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2051);
		wnp.Write((short)1011);
		wnp.Write(this.status);
	}
}
