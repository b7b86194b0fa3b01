/*
 * Server message with a status short and a dunModelId int, which has the same name and type as the
 * field in the 1003 request. Read skips two header shorts, and Write sends module 2051 and command
 * 1005 first.
 */
using Net;
using Net.Package;
using System.Reflection;

/// <summary>
///战斗完成
/// </summary>
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2051_GC_CHANNEL_FIGHT_FINISH : ProtocolBase
{

	public C2051_GC_CHANNEL_FIGHT_FINISH()
	{
	}
	#region PorpertyList

	public short status{ get; set;}
	public int dunModelId{ get; set;}
	#endregion

	/// <summary>
	/// 2051 * 10000 + 1005 = 20511005.
	/// </summary>
	public const int CmdKey = 20511005;
	[DoNotToLuaAttribute]
	public override void Read(ReadNetPacket rnp)
	{
		// 包序列号
		rnp.ReadShort();
		// 命令
		rnp.ReadShort();
		// status
		this.status = rnp.ReadShort();
		// dunModelId
		this.dunModelId= rnp.ReadInt();
	}

	[DoNotToLuaAttribute]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2051);
		wnp.Write((short)1005);
		wnp.Write(this.status);
		wnp.Write(this.dunModelId);
	}
}
