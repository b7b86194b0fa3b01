/*
 * Serializes a message naming one city shop: header shorts 2030 and 1000, then the shop id as an
 * int.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2030_CG_CITY_SHOP_1000 : ProtocolBase
{
	public C2030_CG_CITY_SHOP_1000()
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
		// Both header shorts are discarded without checking their values.
		rnp.ReadShort();
		rnp.ReadShort();
		cityShopId = rnp.ReadInt();	}
	
	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2030);
		wnp.Write((short)1000);
		wnp.Write(cityShopId);	}
}
