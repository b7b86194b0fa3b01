/*
 * Response carrying a short status and an int diamond after the header. Read skips the two header
 * shorts without checking them and reads the fields in the same order Write emits them.
 */
using System.Reflection;
using Net.Package;


[CustomLuaClassAttribute]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2050_GC_RECEIVE_BETA_RECHARGE : ProtocolBase
{
	/// <summary>
	/// The digits join Write's header pair, 2050 and 1048.
	/// </summary>
	public const int CmdKey = 20501048;
	public C2050_GC_RECEIVE_BETA_RECHARGE()
	{
	}

	public short status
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
		this.diamond = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2050);
		wnp.Write((short)1048);
		wnp.Write(this.status);
		wnp.Write(this.diamond);
	}
}
