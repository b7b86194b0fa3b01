/*
 * Server message made of a status short, a fightResult byte, a dunModelId int and an integral int.
 * Read drops two header shorts and reads them in order. Write sends module 2051, command 1006 and
 * the same four fields, so both methods must change together.
 */
using Net;
using Net.Package;
using System.Reflection;

/// <summary>
///战斗结果
/// </summary>
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2051_GC_CHANNEL_FIGHT_RESULT : ProtocolBase
{

	public C2051_GC_CHANNEL_FIGHT_RESULT()
	{
	}
	#region PorpertyList

	public short status{ get; set;}
	public byte fightResult{ get; set;}
	public int dunModelId{ get; set;}
	public int integral{ get; set;}
	#endregion

	/// <summary>
	/// 2051 * 10000 + 1006 = 20511006.
	/// </summary>
	public const int CmdKey = 20511006;
	[DoNotToLuaAttribute]
	public override void Read(ReadNetPacket rnp)
	{
		// 包序列号
		rnp.ReadShort();
		// 命令
		rnp.ReadShort();
		// status
		this.status = rnp.ReadShort();
		// fightResult
		this.fightResult = rnp.ReadByte();
		// dunModelId
		this.dunModelId= rnp.ReadInt();
		// integral
		this.integral= rnp.ReadInt();
	}

	[DoNotToLuaAttribute]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2051);
		wnp.Write((short)1006);
		wnp.Write(this.status);
		wnp.Write(this.fightResult);
		wnp.Write(this.dunModelId);
		wnp.Write(this.integral);
	}
}
