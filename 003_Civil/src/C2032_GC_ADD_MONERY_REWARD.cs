/*
 * Server message that holds a status short and two 64-bit gold amounts, old_gold and now_gold.
 * Read skips the two header shorts, then reads status and both longs. Write sends module 2032 and
 * command 3212, then the same fields in the same order.
 */
using Net;
using Net.Package;
using System.Reflection;

/// <summary>
///自动奖励
/// </summary>
[CustomLuaClass]
[System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2032_GC_ADD_MONERY_REWARD : ProtocolBase
{

	public C2032_GC_ADD_MONERY_REWARD()
	{
	}
	#region PorpertyList

	public short status{ get; set;}
	public long old_gold{ get; set;}
	public long now_gold{ get; set;}
	#endregion

	/// <summary>
	/// The key is the module times 10000 plus the command: 2032 * 10000 + 3212 = 20323212.
	/// </summary>
	public const int CmdKey = 20323212;
	[DoNotToLuaAttribute]
	public override void Read(ReadNetPacket rnp)
	{
		// 包序列号
		rnp.ReadShort();
		// 命令
		rnp.ReadShort();
		// status
		this.status = rnp.ReadShort();
		// old_gold
		this.old_gold = rnp.ReadLong();
		// now_gold
		this.now_gold = rnp.ReadLong();
	}

	[DoNotToLuaAttribute]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2032);
		wnp.Write((short)3212);
		wnp.Write(this.status);
		wnp.Write(this.old_gold);
		wnp.Write(this.now_gold);
	}
}
