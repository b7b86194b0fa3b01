/*
 * Server message with a status short, an eventId int and an isGet byte; the last two have the same
 * types and order as in the 1005 request. Read skips two header shorts, and Write sends module
 * 2037 and command 1006 before the fields.
 */
using Net;
using Net.Package;
using System.Reflection;

[CustomLuaClass]
[System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2037_GC_BM_GET_ALL_REWARD : ProtocolBase
{

	public C2037_GC_BM_GET_ALL_REWARD()
	{
	}
	#region PorpertyList

	public short status{ get; set;}
	public int eventId{ get; set;}
	public byte isGet{ get; set;}
	#endregion

	/// <summary>
	/// 2037 * 10000 + 1006 = 20371006.
	/// </summary>
	public const int CmdKey = 20371006;
	[DoNotToLuaAttribute]
	public override void Read(ReadNetPacket rnp)
	{
		// 包序列号
		rnp.ReadShort();
		// 命令
		rnp.ReadShort();
		// status
		this.status = rnp.ReadShort();
		// eventId
		this.eventId= rnp.ReadInt();
		// isGet
		this.isGet = rnp.ReadByte();
	}

	[DoNotToLuaAttribute]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2037);
		wnp.Write((short)1006);
		wnp.Write(this.status);
		wnp.Write(this.eventId);
		wnp.Write(this.isGet);
	}
}
