/*
 * Response carrying a short status and an int dayId after the header. Read skips the two header
 * shorts without checking them and reads the fields in the same order Write emits them.
 */
using System.Reflection;
using Net.Package;


[CustomLuaClassAttribute]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2050_GC_CUMULATIVE_RECEIVE : ProtocolBase
{
	/// <summary>
	/// The digits join Write's header pair, 2050 and 1024.
	/// </summary>
	public const int CmdKey = 20501024;
	public C2050_GC_CUMULATIVE_RECEIVE()
	{
	}

	public short status
	{
		get;
		set;
	}

	public int dayId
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
		this.dayId = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2050);
		wnp.Write((short)1024);
		wnp.Write(this.status);
		wnp.Write(this.dayId);
	}
}
