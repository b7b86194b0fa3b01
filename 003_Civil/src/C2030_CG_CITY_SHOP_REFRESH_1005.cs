/*
 * Serializes a message for one city shop: header shorts 2030 and 1005, then the shop id.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2030_CG_CITY_SHOP_REFRESH_1005 : ProtocolBase
{
	public C2030_CG_CITY_SHOP_REFRESH_1005()
	{

	}

	public int cityShopId
	{
		get;
		set;
	}


	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		// The header is consumed but never compared against 2030 or 1005.
		rnp.ReadShort();
		rnp.ReadShort();
		cityShopId = rnp.ReadInt();	}
	
	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2030);
		wnp.Write((short)1005);
		wnp.Write(cityShopId);	}
}
