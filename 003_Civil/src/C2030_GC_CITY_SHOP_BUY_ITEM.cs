/*
 * Message laid out as header 2030/1004, then a short status, the shop id and the item id.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2030_GC_CITY_SHOP_BUY_ITEM : ProtocolBase
{
	/// <summary>
	/// 2030 * 10000 + 1004 gives 20301004, which matches the command short that Write emits.
	/// </summary>
	public const int CmdKey = 20301004;
	public C2030_GC_CITY_SHOP_BUY_ITEM()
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
		status = rnp.ReadShort();		cityShopId = rnp.ReadInt();		itemId = rnp.ReadInt();
	}
	
	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2030);
		wnp.Write((short)1004);
		wnp.Write(status);		wnp.Write(cityShopId);		wnp.Write(itemId);	}
}
