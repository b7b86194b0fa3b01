/*
 * Response carrying a short status, an int rewardId and an int activityId, in that order after the
 * header. Read skips the two header shorts without checking them and reads the fields in the same
 * order Write emits them.
 */
using System.Reflection;
using Net.Package;


[CustomLuaClassAttribute]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2050_GC_GROWTH_FUND_RECEIVE_REWARD : ProtocolBase
{
	/// <summary>
	/// The digits join Write's header pair, 2050 and 1040.
	/// </summary>
	public const int CmdKey = 20501040;
	public C2050_GC_GROWTH_FUND_RECEIVE_REWARD()
	{
	}

	public short status
	{
		get;
		set;
	}

	public int rewardId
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
		this.rewardId = rnp.ReadInt();
		this.activityId = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2050);
		wnp.Write((short)1040);
		wnp.Write(this.status);
		wnp.Write(this.rewardId);
		wnp.Write(this.activityId);
	}
}
