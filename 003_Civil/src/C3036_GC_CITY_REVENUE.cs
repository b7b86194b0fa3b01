/*
 * Message with header 3036/1040, then a short status and the ints cityId and index, in that order
 * both ways.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C3036_GC_CITY_REVENUE : ProtocolBase
{
	/// <summary>
	/// 3036 * 10000 + 1040 = 30361040.
	/// </summary>
	public const int CmdKey = 30361040;
	public C3036_GC_CITY_REVENUE()
	{

	}

	public short status
	{
		get;
		set;
	}

	public int cityId
	{
		get;
		set;
	}

	public int index
	{
		get;
		set;
	}


	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		// index is read last, after cityId, matching the order in Write.
		status = rnp.ReadShort();		cityId = rnp.ReadInt();		index = rnp.ReadInt();
	}
	
	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)3036);
		wnp.Write((short)1040);
		wnp.Write(status);		wnp.Write(cityId);		wnp.Write(index);	}
}
