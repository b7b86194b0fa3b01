/*
 * Server message holding a status short, an activityType byte and a surplusCount int. Write sends
 * module 2032 and command 3206 ahead of them. Read skips two header shorts and reads the three
 * fields in that order.
 */
using Net;
using Net.Package;
using System.Reflection;

/// <summary>
///进入变身场景返回
/// </summary>
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2032_GC_REQUEST_START_BATTLE : ProtocolBase
{

	public C2032_GC_REQUEST_START_BATTLE()
	{
	}
	#region PorpertyList

	public short status{ get; set;}
	public byte activityType{ get; set;}
	public int surplusCount{ get; set;}
	#endregion

	/// <summary>
	/// 2032 * 10000 + 3206 = 20323206.
	/// </summary>
	public const int CmdKey = 20323206;
	[DoNotToLuaAttribute]
	public override void Read(ReadNetPacket rnp)
	{
		// 包序列号
		rnp.ReadShort();
		// 命令
		rnp.ReadShort();
		// status
		this.status = rnp.ReadShort();
		// activityType
		this.activityType = rnp.ReadByte();
		// surplusCount
		this.surplusCount= rnp.ReadInt();
	}

	[DoNotToLuaAttribute]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2032);
		wnp.Write((short)3206);
		wnp.Write(this.status);
		wnp.Write(this.activityType);
		wnp.Write(this.surplusCount);
	}
}
