/*
 * Response describing an activity. After the header it carries a short status, an int activityId,
 * two longs startDate and endDate, a float rechargeCurrency, and the ints isReceive and outputId.
 * Read skips the header shorts without checking them and mirrors Write's order field by field, so
 * the two methods must be edited together.
 */
using System.Reflection;
using Net.Package;


[CustomLuaClassAttribute]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2050_GC_GET_RICH_SIGN_INFO : ProtocolBase
{
	/// <summary>
	/// The digits join Write's header pair, 2050 and 1054.
	/// </summary>
	public const int CmdKey = 20501054;
	public C2050_GC_GET_RICH_SIGN_INFO()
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

	public float rechargeCurrency
	{
		get;
		set;
	}

	public int isReceive
	{
		get;
		set;
	}

	public int outputId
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
		// This is the only floating-point field. It goes through ReadFloat and the float overload
		// of Write, so changing its type changes the wire layout.
		this.rechargeCurrency = rnp.ReadFloat();
		this.isReceive = rnp.ReadInt();
		this.outputId = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2050);
		wnp.Write((short)1054);
		wnp.Write(this.status);
		wnp.Write(this.activityId);
		wnp.Write(this.startDate);
		wnp.Write(this.endDate);
		wnp.Write(this.rechargeCurrency);
		wnp.Write(this.isReceive);
		wnp.Write(this.outputId);
	}
}
