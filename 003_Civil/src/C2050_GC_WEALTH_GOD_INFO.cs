/*
 * Response describing an activity. After the header it carries a short status, the ints
 * consumeDiamond and remainCount, two longs startTime and endTime, and an int activityId. A list
 * of listWealthGodLog entries follows, prefixed by a short count. Read skips the header shorts
 * without checking them and mirrors Write's order, with each entry handling its own encoding.
 */
using System.Reflection;
using Net.Package;


[CustomLuaClassAttribute]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2050_GC_WEALTH_GOD_INFO : ProtocolBase
{
	/// <summary>
	/// The digits join Write's header pair, 2050 and 1066.
	/// </summary>
	public const int CmdKey = 20501066;
	public C2050_GC_WEALTH_GOD_INFO()
	{
	}

	public short status
	{
		get;
		set;
	}

	public int consumeDiamond
	{
		get;
		set;
	}

	public int remainCount
	{
		get;
		set;
	}

	public long startTime
	{
		get;
		set;
	}

	public long endTime
	{
		get;
		set;
	}

	public int activityId
	{
		get;
		set;
	}

	public listWealthGodLog[] wealthGodLogList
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
		this.consumeDiamond = rnp.ReadInt();
		this.remainCount = rnp.ReadInt();
		this.startTime = rnp.ReadLong();
		this.endTime = rnp.ReadLong();
		this.activityId = rnp.ReadInt();
		// A count of zero gives an empty array, so wealthGodLogList is never null after Read. A
		// negative count makes the allocation throw.
		int count = rnp.ReadShort();
		this.wealthGodLogList = new listWealthGodLog[count];
		for (int i = 0; i < count; i++)
		{
			this.wealthGodLogList[i] = new listWealthGodLog();
			this.wealthGodLogList[i].Read(rnp);
		}
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2050);
		wnp.Write((short)1066);
		wnp.Write(this.status);
		wnp.Write(this.consumeDiamond);
		wnp.Write(this.remainCount);
		wnp.Write(this.startTime);
		wnp.Write(this.endTime);
		wnp.Write(this.activityId);
		// A null list is sent as count 0. A length above 32767 is cut by the short cast, so 40000
		// is written as -25536.
		int count = (this.wealthGodLogList == null) ? 0 : this.wealthGodLogList.Length;
		wnp.Write((short)count);
		for (int i = 0; i < count; i++)
		{
			this.wealthGodLogList[i].Write(wnp);
		}
	}
}
