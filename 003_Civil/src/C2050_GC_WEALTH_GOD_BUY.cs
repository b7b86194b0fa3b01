/*
 * Response carrying a short status, an int itemCount and an int activityId after the header. Read
 * skips the two header shorts without checking them and reads the fields in the same order Write
 * emits them.
 */
using System.Reflection;
using Net.Package;


[CustomLuaClassAttribute]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2050_GC_WEALTH_GOD_BUY : ProtocolBase
{
	/// <summary>
	/// The digits join Write's header pair, 2050 and 1064.
	/// </summary>
	public const int CmdKey = 20501064;
	public C2050_GC_WEALTH_GOD_BUY()
	{
	}

	public short status
	{
		get;
		set;
	}

	public int itemCount
	{
		get;
		set;
	}

	public int activityId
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
		this.itemCount = rnp.ReadInt();
		this.activityId = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2050);
		wnp.Write((short)1064);
		wnp.Write(this.status);
		wnp.Write(this.itemCount);
		wnp.Write(this.activityId);
	}
}
