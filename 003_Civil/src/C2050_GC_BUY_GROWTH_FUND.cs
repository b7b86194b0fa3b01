/*
 * Response carrying a short status, an int buyCount and an int fundId, written in that order after
 * the header. Read skips the two header shorts without checking them and reads the fields in
 * Write's order, so the two methods must change together.
 */
using System.Reflection;
using Net.Package;


[CustomLuaClassAttribute]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2050_GC_BUY_GROWTH_FUND : ProtocolBase
{
	/// <summary>
	/// The digits join the header pair that Write emits, 2050 and 1038.
	/// </summary>
	public const int CmdKey = 20501038;
	public C2050_GC_BUY_GROWTH_FUND()
	{
	}

	public short status
	{
		get;
		set;
	}

	public int buyCount
	{
		get;
		set;
	}

	public int fundId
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
		this.buyCount = rnp.ReadInt();
		this.fundId = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2050);
		wnp.Write((short)1038);
		wnp.Write(this.status);
		wnp.Write(this.buyCount);
		wnp.Write(this.fundId);
	}
}
