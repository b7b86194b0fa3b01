/*
 * Response carrying a short status and a one-byte isMraked after the header. Read skips the two
 * header shorts without checking them and reads the fields in the same order Write emits them.
 */
using System.Reflection;
using Net.Package;


[CustomLuaClassAttribute]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2050_GC_GROWTH_FUND_MARK_REWARD : ProtocolBase
{
	/// <summary>
	/// The digits join Write's header pair, 2050 and 1044.
	/// </summary>
	public const int CmdKey = 20501044;
	public C2050_GC_GROWTH_FUND_MARK_REWARD()
	{
	}

	public short status
	{
		get;
		set;
	}

	public byte isMraked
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
		this.isMraked = rnp.ReadByte();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2050);
		wnp.Write((short)1044);
		wnp.Write(this.status);
		wnp.Write(this.isMraked);
	}
}
