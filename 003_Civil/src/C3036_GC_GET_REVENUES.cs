/*
 * Message with header 3036/1052 and a short status, then a short count and that many listCityId
 * records, each reading and writing its own fields.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C3036_GC_GET_REVENUES : ProtocolBase
{
	/// <summary>
	/// 3036 * 10000 + 1052 = 30361052.
	/// </summary>
	public const int CmdKey = 30361052;
	public C3036_GC_GET_REVENUES()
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


	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		// A zero count produces an empty array, never null.
		status = rnp.ReadShort();		int count3325 = rnp.ReadShort();
		cityIdList = new listCityId[count3325];
		for (int i = 0; i < count3325; i++)
		{
			cityIdList[i] = new listCityId();
			cityIdList[i].Read( rnp );
		}	}
	
	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)3036);
		wnp.Write((short)1052);
		// A null cityIdList is written as a count of 0.
		wnp.Write(status);		int count3330 = cityIdList == null ? 0 : cityIdList.Length;
		wnp.Write((short)count3330);
		for (int i = 0; i < count3330; i++)
		{
			cityIdList[i].Write( wnp );
		}	}
}
