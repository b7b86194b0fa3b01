/*
 * Response carrying a short status and a one-byte state after the header. Read skips the header
 * shorts without checking them and follows Write's field order.
 */
using System.Reflection;
using Net.Package;


[CustomLuaClassAttribute]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2050_GC_FRIST_RECHARGE_CHECK : ProtocolBase
{
	/// <summary>
	/// The digits join Write's header pair, 2050 and 1026.
	/// </summary>
	public const int CmdKey = 20501026;
	public C2050_GC_FRIST_RECHARGE_CHECK()
	{
	}

	public short status
	{
		get;
		set;
	}

	public byte state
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
		this.state = rnp.ReadByte();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2050);
		wnp.Write((short)1026);
		wnp.Write(this.status);
		wnp.Write(this.state);
	}
}
