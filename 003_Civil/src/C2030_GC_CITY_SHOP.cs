/*
 * Carries a shop listing: a short status, the shop id, then a short count and that many listItem
 * records. Each record is filled by its own Read and sent by its own Write on the same packet
 * stream.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2030_GC_CITY_SHOP : ProtocolBase
{
	/// <summary>
	/// Combines module and command: 2030 * 10000 + 1001 = 20301001.
	/// </summary>
	public const int CmdKey = 20301001;
	public C2030_GC_CITY_SHOP()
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

	public listItem[] itemList
	{
		get;
		set;
	}


	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		// A zero count leaves itemList as an empty array rather than null.
		status = rnp.ReadShort();		cityShopId = rnp.ReadInt();		int count890 = rnp.ReadShort();
		itemList = new listItem[count890];
		for (int i = 0; i < count890; i++)
		{
			itemList[i] = new listItem();
			itemList[i].Read( rnp );
		}	}
	
	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2030);
		wnp.Write((short)1001);
		// A null itemList is written as count 0, and the length is cast to short.
		wnp.Write(status);		wnp.Write(cityShopId);		int count891 = itemList == null ? 0 : itemList.Length;
		wnp.Write((short)count891);
		for (int i = 0; i < count891; i++)
		{
			itemList[i].Write( wnp );
		}	}
}
