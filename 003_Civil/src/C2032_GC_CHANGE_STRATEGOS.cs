/*
 * Server reply with a status short and a strategos_id int. Read skips the two header shorts. Write
 * sends module 2032 and command 3211, then both fields in the same order.
 */
using Net;
using Net.Package;
using System.Reflection;

/// <summary>
///修改出战返回
/// </summary>
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2032_GC_CHANGE_STRATEGOS : ProtocolBase
{

	public C2032_GC_CHANGE_STRATEGOS()
	{
	}
	#region PorpertyList

	public short status{ get; set;}
	public int strategos_id{ get; set;}
	#endregion

	/// <summary>
	/// 2032 * 10000 + 3211 = 20323211.
	/// </summary>
	public const int CmdKey = 20323211;
	[DoNotToLuaAttribute]
	public override void Read(ReadNetPacket rnp)
	{
		// 包序列号
		rnp.ReadShort();
		// 命令
		rnp.ReadShort();
		// status
		this.status = rnp.ReadShort();
		// strategos_id
		this.strategos_id= rnp.ReadInt();
	}

	[DoNotToLuaAttribute]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2032);
		wnp.Write((short)3211);
		wnp.Write(this.status);
		wnp.Write(this.strategos_id);
	}
}
