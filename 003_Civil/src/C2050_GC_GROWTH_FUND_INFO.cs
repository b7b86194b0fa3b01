/*
 * Response carrying a short status, an int activityId and an int buyCount. These are followed by a
 * list of rewardsList entries, prefixed by a short count. Read skips the header shorts without
 * checking them, and then each entry reads and writes its own encoding in turn.
 */
using System.Reflection;
using Net.Package;


[CustomLuaClassAttribute]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2050_GC_GROWTH_FUND_INFO : ProtocolBase
{
	/// <summary>
	/// The digits join Write's header pair, 2050 and 1042.
	/// </summary>
	public const int CmdKey = 20501042;
	public C2050_GC_GROWTH_FUND_INFO()
	{
	}

	public short status
	{
		get;
		set;
	}

	public int activityId
	{
		get;
		set;
	}

	public int buyCount
	{
		get;
		set;
	}

	public rewardsList[] listRewards
	{
		get;
		set;
	}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		this.status = rnp.ReadShort();
		this.activityId = rnp.ReadInt();
		this.buyCount = rnp.ReadInt();
		// A count of zero gives an empty array, so listRewards is never null after Read. A
		// negative count makes the allocation throw.
		int count = rnp.ReadShort();
		this.listRewards = new rewardsList[count];
		for (int i = 0; i < count; i++)
		{
			this.listRewards[i] = new rewardsList();
			this.listRewards[i].Read(rnp);
		}
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2050);
		wnp.Write((short)1042);
		wnp.Write(this.status);
		wnp.Write(this.activityId);
		wnp.Write(this.buyCount);
		// A null list is sent as count 0. Lengths above 32767 are cut by the short cast, for
		// example 40000 becomes -25536.
		int count = (this.listRewards == null) ? 0 : this.listRewards.Length;
		wnp.Write((short)count);
		for (int i = 0; i < count; i++)
		{
			this.listRewards[i].Write(wnp);
		}
	}
}
