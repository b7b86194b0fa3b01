/*
 * Response describing an activity. After the header it carries a short status, an int activityId,
 * two longs startDate and endDate, and the ints ration and diamond. Read skips the header shorts
 * without checking them and reads the fields in exactly Write's order, so any field added to one
 * method must be added at the same position in the other.
 */
using System.Reflection;
using Net.Package;


[CustomLuaClassAttribute]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2050_GC_GET_RECHARGE_BACK_INFO : ProtocolBase
{
	/// <summary>
	/// The digits join Write's header pair, 2050 and 1030.
	/// </summary>
	public const int CmdKey = 20501030;
	public C2050_GC_GET_RECHARGE_BACK_INFO()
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

	public int ration
	{
		get;
		set;
	}

	public int diamond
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
		this.ration = rnp.ReadInt();
		this.diamond = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2050);
		wnp.Write((short)1030);
		wnp.Write(this.status);
		wnp.Write(this.activityId);
		wnp.Write(this.startDate);
		wnp.Write(this.endDate);
		wnp.Write(this.ration);
		wnp.Write(this.diamond);
	}
}
