/*
 * Response carrying a short status, an int activityId and an int id after the header. Read skips
 * the two header shorts without checking them and mirrors Write's field order.
 */
using System.Reflection;
using Net.Package;


[CustomLuaClassAttribute]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2050_GC_LUCKY_DRAW : ProtocolBase
{
	/// <summary>
	/// The digits join Write's header pair, 2050 and 1036.
	/// </summary>
	public const int CmdKey = 20501036;
	public C2050_GC_LUCKY_DRAW()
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

	public int id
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
		this.id = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2050);
		wnp.Write((short)1036);
		wnp.Write(this.status);
		wnp.Write(this.activityId);
		wnp.Write(this.id);
	}
}
