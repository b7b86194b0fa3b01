/*
 * Message with header 3036/1044, followed by a short status, an int revenueTime and a one-byte
 * isCanRevenue.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C3036_GC_UPDATE_REVENUE_TIME : ProtocolBase
{
	/// <summary>
	/// 3036 * 10000 + 1044 = 30361044.
	/// </summary>
	public const int CmdKey = 30361044;
	public C3036_GC_UPDATE_REVENUE_TIME()
	{

	}

	public short status
	{
		get;
		set;
	}

	public int revenueTime
	{
		get;
		set;
	}

	public byte isCanRevenue
	{
		get;
		set;
	}


	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		// isCanRevenue is read as a single byte, matching the byte overload that Write uses for
		// it.
		status = rnp.ReadShort();		revenueTime = rnp.ReadInt();		isCanRevenue = rnp.ReadByte();
	}
	
	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)3036);
		wnp.Write((short)1044);
		wnp.Write(status);		wnp.Write(revenueTime);		wnp.Write(isCanRevenue);	}
}
