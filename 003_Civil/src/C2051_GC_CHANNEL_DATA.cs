/*
 * Server message with a status short followed by five ints: buyTimes, fightTimes, limitFightTimes,
 * limitSweepIntegral and buyFightTimes. Read drops two header shorts and reads them in that order.
 * Write sends module 2051, command 1012 and the same sequence, so moving one int would swap values
 * between fields on the other side.
 */
using Net;
using Net.Package;
using System.Reflection;

/// <summary>
///历史记录档次
/// </summary>
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2051_GC_CHANNEL_DATA : ProtocolBase
{

	public C2051_GC_CHANNEL_DATA()
	{
	}
	#region PorpertyList

	public short status{ get; set;}
	public int buyTimes{ get; set;}
	public int fightTimes{ get; set;}
	public int limitFightTimes{ get; set;}
	public int limitSweepIntegral{ get; set;}
	public int buyFightTimes{ get; set;}
	#endregion

	/// <summary>
	/// 2051 * 10000 + 1012 = 20511012.
	/// </summary>
	public const int CmdKey = 20511012;
	[DoNotToLuaAttribute]
	public override void Read(ReadNetPacket rnp)
	{
		// 包序列号
		rnp.ReadShort();
		// 命令
		rnp.ReadShort();
		// status
		this.status = rnp.ReadShort();
		// buyTimes
		this.buyTimes= rnp.ReadInt();
		// fightTimes
		this.fightTimes= rnp.ReadInt();
		// limitFightTimes
		this.limitFightTimes= rnp.ReadInt();
		// limitSweepIntegral
		this.limitSweepIntegral= rnp.ReadInt();
		// buyFightTimes
		this.buyFightTimes= rnp.ReadInt();
	}

	[DoNotToLuaAttribute]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2051);
		wnp.Write((short)1012);
		wnp.Write(this.status);
		wnp.Write(this.buyTimes);
		wnp.Write(this.fightTimes);
		wnp.Write(this.limitFightTimes);
		wnp.Write(this.limitSweepIntegral);
		wnp.Write(this.buyFightTimes);
	}
}
