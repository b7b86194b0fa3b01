/*
 * Response describing an activity. After the header it carries a short status, an int activityId,
 * two longs startDate and endDate, and an int opnDay. Next comes a list of consumeBackList
 * entries, prefixed by a short count, and receiveState follows last. Because receiveState comes
 * after the list, each entry's Read and Write must handle exactly their own bytes, or receiveState
 * is taken from the wrong offset.
 */
using System.Reflection;
using Net.Package;


[CustomLuaClassAttribute]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2050_GC_GET_CONSUME_BACK_INFO : ProtocolBase
{
	public const int CmdKey = 20501050;
	public C2050_GC_GET_CONSUME_BACK_INFO()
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

	public long startDate
	{
		get;
		set;
	}

	public long endDate
	{
		get;
		set;
	}

	public int opnDay
	{
		get;
		set;
	}

	public consumeBackList[] lisConsumeBack
	{
		get;
		set;
	}

	public int receiveState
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
		this.startDate = rnp.ReadLong();
		this.endDate = rnp.ReadLong();
		this.opnDay = rnp.ReadInt();
		// A count of zero gives an empty array, so lisConsumeBack is never null after Read. A
		// negative count makes the array allocation throw.
		int count = rnp.ReadShort();
		this.lisConsumeBack = new consumeBackList[count];
		for (int i = 0; i < count; i++)
		{
			this.lisConsumeBack[i] = new consumeBackList();
			this.lisConsumeBack[i].Read(rnp);
		}
		this.receiveState = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2050);
		wnp.Write((short)1050);
		wnp.Write(this.status);
		wnp.Write(this.activityId);
		wnp.Write(this.startDate);
		wnp.Write(this.endDate);
		wnp.Write(this.opnDay);
		// A null list is sent as count 0. A length above 32767 is cut by the short cast, so 40000
		// is written as -25536.
		int count = (this.lisConsumeBack == null) ? 0 : this.lisConsumeBack.Length;
		wnp.Write((short)count);
		for (int i = 0; i < count; i++)
		{
			this.lisConsumeBack[i].Write(wnp);
		}
		wnp.Write(this.receiveState);
	}
}
