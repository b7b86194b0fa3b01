/*
 * Server reply that carries a ranking list, in this order: a status short, an activityType int, a
 * short-counted array of listActivityRanklist, an isUhbh byte and a currScore int. Read and Write
 * walk the fields in exactly this order. Each list entry reads and writes its own bytes between
 * the count and isUhbh, so an entry's layout change shifts both trailing fields.
 */
using Net;
using Net.Package;
using System.Reflection;

/// <summary>
///排行榜
/// </summary>
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2032_GC_BATTLE_ACTIVITY_RANKLIST : ProtocolBase
{

	public C2032_GC_BATTLE_ACTIVITY_RANKLIST()
	{
	}
	#region PorpertyList

	public short status{ get; set;}
	public int activityType{ get; set;}
	public listActivityRanklist[] activityRanklist{ get; set;}
	public byte isUhbh{ get; set;}
	public int currScore{ get; set;}
	#endregion

	/// <summary>
	/// 2032 * 10000 + 3204 = 20323204.
	/// </summary>
	public const int CmdKey = 20323204;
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
		this.activityType= rnp.ReadInt();
		// activityRanklist
		int activityRanklistLen = rnp.ReadShort();
		// The count arrives as a short; zero gives an empty array, never null.
		this.activityRanklist= new listActivityRanklist[activityRanklistLen];
		for (int i=0; i<activityRanklistLen; ++i) 
		{
			this.activityRanklist[i]= new listActivityRanklist();
			this.activityRanklist[i].Read(rnp);
		}
		// isUhbh
		this.isUhbh = rnp.ReadByte();
		// currScore
		this.currScore= rnp.ReadInt();
	}

	[DoNotToLuaAttribute]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2032);
		wnp.Write((short)3204);
		wnp.Write(this.status);
		// activityType is a four-byte int here, unlike the single byte sent in the 3203 request.
		wnp.Write(this.activityType);
		// A null list is written as count zero, so the other side reads back an empty array.
		int activityRanklistLen = activityRanklist==null?0:activityRanklist.Length;
		wnp.Write((short)activityRanklistLen);
		for (int i=0; i<activityRanklistLen; ++i)
		{
			this.activityRanklist[i].Write(wnp);
		}
		wnp.Write(this.isUhbh);
		wnp.Write(this.currScore);
	}
}
