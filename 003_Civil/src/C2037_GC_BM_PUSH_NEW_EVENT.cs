/*
 * Server push made of a status short, an eventId int, a modelId short and a position int. Read
 * drops two header shorts and reads these in order. Write sends module 2037 and command 1008
 * first, and both sides keep modelId as a 16-bit short.
 */
using Net;
using Net.Package;
using System.Reflection;

/// <summary>
///推送新事件
/// </summary>
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2037_GC_BM_PUSH_NEW_EVENT : ProtocolBase
{

	public C2037_GC_BM_PUSH_NEW_EVENT()
	{
	}
	#region PorpertyList

	public short status{ get; set;}
	public int eventId{ get; set;}
	public short modelId{ get; set;}
	public int position{ get; set;}
	#endregion

	/// <summary>
	/// 2037 * 10000 + 1008 = 20371008.
	/// </summary>
	public const int CmdKey = 20371008;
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
		// modelId
		this.modelId = rnp.ReadShort();
		// position
		this.position= rnp.ReadInt();
	}

	[DoNotToLuaAttribute]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2037);
		wnp.Write((short)1008);
		wnp.Write(this.status);
		wnp.Write(this.eventId);
		wnp.Write(this.modelId);
		wnp.Write(this.position);
	}
}
