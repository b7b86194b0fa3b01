/*
 * Response carrying a short status and an int activityId after the header. Read skips the two
 * header shorts without checking them and reads the fields in the same order Write emits them.
 */
using System.Reflection;
using Net.Package;


[CustomLuaClassAttribute]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2050_GC_GET_RECHARGE_BACK_REWARD : ProtocolBase
{
	/// <summary>
	/// The digits join Write's header pair, 2050 and 1032.
	/// </summary>
	public const int CmdKey = 20501032;
	public C2050_GC_GET_RECHARGE_BACK_REWARD()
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

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		this.status = rnp.ReadShort();
		this.activityId = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2050);
		wnp.Write((short)1032);
		wnp.Write(this.status);
		wnp.Write(this.activityId);
	}
}
