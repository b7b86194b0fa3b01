/*
 * Server result message holding a status short, a battleResult byte, and killsCount and
 * challengeTime ints. Read drops two header shorts, then reads these in order. Write sends module
 * 2032, command 3207 and the same sequence, so reordering either side shifts every later field.
 */
using Net;
using Net.Package;
using System.Reflection;

/// <summary>
///变身结果
/// </summary>
[CustomLuaClass]
[System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2032_GC_MASTER_BATTLE_RESULT : ProtocolBase
{

	public C2032_GC_MASTER_BATTLE_RESULT()
	{
	}
	#region PorpertyList

	public short status{ get; set;}
	public byte battleResult{ get; set;}
	public int killsCount{ get; set;}
	public int challengeTime{ get; set;}
	#endregion

	/// <summary>
	/// 2032 * 10000 + 3207 = 20323207.
	/// </summary>
	public const int CmdKey = 20323207;
	[DoNotToLuaAttribute]
	public override void Read(ReadNetPacket rnp)
	{
		// 包序列号
		rnp.ReadShort();
		// 命令
		rnp.ReadShort();
		// status
		this.status = rnp.ReadShort();
		// battleResult
		this.battleResult = rnp.ReadByte();
		// killsCount
		this.killsCount= rnp.ReadInt();
		// challengeTime
		this.challengeTime= rnp.ReadInt();
	}

	[DoNotToLuaAttribute]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2032);
		wnp.Write((short)3207);
		wnp.Write(this.status);
		wnp.Write(this.battleResult);
		wnp.Write(this.killsCount);
		wnp.Write(this.challengeTime);
	}
}
