/*
 * Server result message made of a status short, a wave int, and gold and time as 64-bit longs.
 * Write sends module 2032 and command 3216 first. Read drops two header shorts and reads the four
 * fields in the same order.
 */
using Net;
using Net.Package;
using System.Reflection;

/// <summary>
///广州塔结果
/// </summary>
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2032_GC_GZ_RESULT : ProtocolBase
{

	public C2032_GC_GZ_RESULT()
	{
	}
	#region PorpertyList

	public short status{ get; set;}
	public int wave{ get; set;}
	public long gold{ get; set;}
	public long time{ get; set;}
	#endregion

	/// <summary>
	/// 2032 * 10000 + 3216 = 20323216.
	/// </summary>
	public const int CmdKey = 20323216;
	[DoNotToLuaAttribute]
	public override void Read(ReadNetPacket rnp)
	{
		// 包序列号
		rnp.ReadShort();
		// 命令
		rnp.ReadShort();
		// status
		this.status = rnp.ReadShort();
		// wave
		this.wave= rnp.ReadInt();
		// gold
		this.gold = rnp.ReadLong();
		// time
		this.time = rnp.ReadLong();
	}

	[DoNotToLuaAttribute]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2032);
		wnp.Write((short)3216);
		wnp.Write(this.status);
		wnp.Write(this.wave);
		wnp.Write(this.gold);
		wnp.Write(this.time);
	}
}
