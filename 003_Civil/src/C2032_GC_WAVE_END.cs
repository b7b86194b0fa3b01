/*
 * Server message with the same status-short-and-wave-int layout as the wave-begin message, but
 * sent under command 3213. Read drops two header shorts first.
 */
using Net;
using Net.Package;
using System.Reflection;

/// <summary>
///完成一次回合
/// </summary>
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2032_GC_WAVE_END : ProtocolBase
{

	public C2032_GC_WAVE_END()
	{
	}
	#region PorpertyList

	public short status{ get; set;}
	public int wave{ get; set;}
	#endregion

	/// <summary>
	/// 2032 * 10000 + 3213 = 20323213.
	/// </summary>
	public const int CmdKey = 20323213;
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
	}

	[DoNotToLuaAttribute]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2032);
		wnp.Write((short)3213);
		wnp.Write(this.status);
		wnp.Write(this.wave);
	}
}
