/*
 * Message with header 3036/1048, then status, cityId, buyCount and exploreCount, read and written
 * in the same order.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C3036_GC_GET_EXPLORE_INFO : ProtocolBase
{
	/// <summary>
	/// 3036 * 10000 + 1048 = 30361048.
	/// </summary>
	public const int CmdKey = 30361048;
	public C3036_GC_GET_EXPLORE_INFO()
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

	public int buyCount
	{
		get;
		set;
	}

	public int exploreCount
	{
		get;
		set;
	}


	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		// The three fields after status are all ints, so reordering either side would silently
		// swap buyCount and exploreCount.
		status = rnp.ReadShort();		cityId = rnp.ReadInt();		buyCount = rnp.ReadInt();		exploreCount = rnp.ReadInt();
	}
	
	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)3036);
		wnp.Write((short)1048);
		wnp.Write(status);		wnp.Write(cityId);		wnp.Write(buyCount);		wnp.Write(exploreCount);	}
}
