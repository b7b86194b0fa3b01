/*
 * Server message holding a status short and a wave int. Read gets them after dropping two header
 * shorts, and Write sends them after module 2032 and command 3215.
 */
using Net;
using Net.Package;
using System.Reflection;

/// <summary>
///开始一轮
/// </summary>
[CustomLuaClass]
[System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2032_GC_WAVE_BEGIN : ProtocolBase
{

	public C2032_GC_WAVE_BEGIN()
	{
	}
	#region PorpertyList

	public short status{ get; set;}
	public int wave{ get; set;}
	#endregion

	/// <summary>
	/// 2032 * 10000 + 3215 = 20323215.
	/// </summary>
	public const int CmdKey = 20323215;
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
		wnp.Write((short)3215);
		wnp.Write(this.status);
		wnp.Write(this.wave);
	}
}
