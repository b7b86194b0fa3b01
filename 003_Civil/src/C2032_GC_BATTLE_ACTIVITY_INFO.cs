/*
 * Server message with a status short and a counted list of mapActivity entries. Read takes the
 * count as a short and builds one new mapActivity per slot, and each entry parses its own bytes.
 * Write mirrors this and sends a null list as count zero.
 */
using Net;
using Net.Package;
using System.Reflection;

/// <summary>
///变身时间开启返回
/// </summary>
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2032_GC_BATTLE_ACTIVITY_INFO : ProtocolBase
{

	public C2032_GC_BATTLE_ACTIVITY_INFO()
	{
	}
	#region PorpertyList

	public short status{ get; set;}
	public mapActivity[] activityList{ get; set;}
	#endregion

	/// <summary>
	/// 2032 * 10000 + 3202 = 20323202.
	/// </summary>
	public const int CmdKey = 20323202;
	[DoNotToLuaAttribute]
	public override void Read(ReadNetPacket rnp)
	{
		// 包序列号
		rnp.ReadShort();
		// 命令
		rnp.ReadShort();
		// status
		this.status = rnp.ReadShort();
		// activityList
		int activityListLen = rnp.ReadShort();
		// A zero count leaves an empty array rather than null, and a negative count makes this
		// allocation throw.
		this.activityList= new mapActivity[activityListLen];
		for (int i=0; i<activityListLen; ++i) 
		{
			this.activityList[i]= new mapActivity();
			this.activityList[i].Read(rnp);
		}
	}

	[DoNotToLuaAttribute]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2032);
		wnp.Write((short)3202);
		wnp.Write(this.status);
		int activityListLen = activityList==null?0:activityList.Length;
		// The count goes out as a 16-bit short, so the list must stay at or under 32767 entries
		// for the count to match the elements that follow.
		wnp.Write((short)activityListLen);
		for (int i=0; i<activityListLen; ++i)
		{
			this.activityList[i].Write(wnp);
		}
	}
}
