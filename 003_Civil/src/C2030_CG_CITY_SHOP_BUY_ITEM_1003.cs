/*
 * Encodes a message carrying a shop id and an item id, both ints, after header shorts 2030 and
 * 1003.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2030_CG_CITY_SHOP_BUY_ITEM_1003 : ProtocolBase
{
	public C2030_CG_CITY_SHOP_BUY_ITEM_1003()
	{

	}

	public int cityShopId
	{
		get;
		set;
	}

	public int itemId
	{
		get;
		set;
	}


	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		// Fields are read in the order Write emits them, so swapping them would mix up the shop
		// and the item.
		cityShopId = rnp.ReadInt();		itemId = rnp.ReadInt();
	}
	
	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2030);
		wnp.Write((short)1003);
		wnp.Write(cityShopId);		wnp.Write(itemId);	}
}
