/*
 * Server message with a status short and a level int. Read skips the two header shorts. Write
 * sends module 2032 and command 3209, then both fields in the same order.
 */
using Net;
using Net.Package;
using System.Reflection;

/// <summary>
///吸血塔升级返回
/// </summary>
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2032_GC_TOWER_UPGRADE : ProtocolBase
{

	public C2032_GC_TOWER_UPGRADE()
	{
	}
	#region PorpertyList

	public short status{ get; set;}
	public int level{ get; set;}
	#endregion

	/// <summary>
	/// 2032 * 10000 + 3209 = 20323209.
	/// </summary>
	public const int CmdKey = 20323209;
	[DoNotToLuaAttribute]
	public override void Read(ReadNetPacket rnp)
	{
		// 包序列号
		rnp.ReadShort();
		// 命令
		rnp.ReadShort();
		// status
		this.status = rnp.ReadShort();
		// level
		this.level= rnp.ReadInt();
	}

	[DoNotToLuaAttribute]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2032);
		wnp.Write((short)3209);
		wnp.Write(this.status);
		wnp.Write(this.level);
	}
}
