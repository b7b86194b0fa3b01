/*
 * Response describing an activity. After the header it carries a short status, an int activityId
 * and two longs startDate and endDate. These are followed by a list of listDraw entries prefixed
 * by a short count. Read skips the header shorts without checking them, and then each entry
 * decodes or encodes itself in list order.
 */
using System.Reflection;
using Net.Package;


[CustomLuaClassAttribute]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2050_GC_LUCKY_DRAW_LIST : ProtocolBase
{
	/// <summary>
	/// The digits join Write's header pair, 2050 and 1034.
	/// </summary>
	public const int CmdKey = 20501034;
	public C2050_GC_LUCKY_DRAW_LIST()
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

	public listDraw[] drawList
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
		// A count of zero gives an empty array, so drawList is never null after Read. A negative
		// count makes the allocation throw.
		int count = rnp.ReadShort();
		this.drawList = new listDraw[count];
		for (int i = 0; i < count; i++)
		{
			this.drawList[i] = new listDraw();
			this.drawList[i].Read(rnp);
		}
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2050);
		wnp.Write((short)1034);
		wnp.Write(this.status);
		wnp.Write(this.activityId);
		wnp.Write(this.startDate);
		wnp.Write(this.endDate);
		// A null list is sent as count 0. A length above 32767 is cut by the short cast, so 40000
		// goes out as -25536.
		int count = (this.drawList == null) ? 0 : this.drawList.Length;
		wnp.Write((short)count);
		for (int i = 0; i < count; i++)
		{
			this.drawList[i].Write(wnp);
		}
	}
}
