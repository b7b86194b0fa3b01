/*
 * Message with header 3036/1046 and a status, then a short-prefixed array of listCityId records,
 * and finally an iconId.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C3036_GC_PUSH_CITY_ICON : ProtocolBase
{
	/// <summary>
	/// 3036 * 10000 + 1046 = 30361046.
	/// </summary>
	public const int CmdKey = 30361046;
	public C3036_GC_PUSH_CITY_ICON()
	{

	}

	public short status
	{
		get;
		set;
	}

	public listCityId[] cityIdList
	{
		get;
		set;
	}

	public int iconId
	{
		get;
		set;
	}


	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		// iconId comes after the list, so every listCityId element must consume exactly its own
		// data before iconId is read.
		status = rnp.ReadShort();		int count761 = rnp.ReadShort();
		cityIdList = new listCityId[count761];
		for (int i = 0; i < count761; i++)
		{
			cityIdList[i] = new listCityId();
			cityIdList[i].Read( rnp );
		}		iconId = rnp.ReadInt();
	}
	
	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)3036);
		wnp.Write((short)1046);
		// A null cityIdList is written as count 0, still followed by iconId.
		wnp.Write(status);		int count766 = cityIdList == null ? 0 : cityIdList.Length;
		wnp.Write((short)count766);
		for (int i = 0; i < count766; i++)
		{
			cityIdList[i].Write( wnp );
		}		wnp.Write(iconId);	}
}
