/*
 * Response carrying a short status, an int activityId and an int diamond, in that order after the
 * header. Read skips the two header shorts without checking them and reads the fields back in
 * Write's order.
 */
using System.Reflection;
using Net.Package;


[CustomLuaClassAttribute]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2050_GC_RECEIVE_CONSUME_BACK : ProtocolBase
{
	/// <summary>
	/// The digits join Write's header pair, 2050 and 1052.
	/// </summary>
	public const int CmdKey = 20501052;
	public C2050_GC_RECEIVE_CONSUME_BACK()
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
		this.diamond = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2050);
		wnp.Write((short)1052);
		wnp.Write(this.status);
		wnp.Write(this.activityId);
		wnp.Write(this.diamond);
	}
}
