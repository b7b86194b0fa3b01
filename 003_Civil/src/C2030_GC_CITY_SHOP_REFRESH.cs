/*
 * Message with header 2030/1006, followed by a short status and the int shop id.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2030_GC_CITY_SHOP_REFRESH : ProtocolBase
{
	/// <summary>
	/// Equals 2030 * 10000 + 1006, the module and command that Write puts in the header.
	/// </summary>
	public const int CmdKey = 20301006;
	public C2030_GC_CITY_SHOP_REFRESH()
	{

	}

	public short status
	{
		get;
		set;
	}

	public int cityShopId
	{
		get;
		set;
	}


	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		status = rnp.ReadShort();		cityShopId = rnp.ReadInt();
	}
	
	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2030);
		wnp.Write((short)1006);
		wnp.Write(status);		wnp.Write(cityShopId);	}
}
