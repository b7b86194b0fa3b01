/*
 * Message carrying a city id and a diamond amount, both ints, after header shorts 3036 and 1041.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C3036_CG_CITY_ADD_DIAMOND_1041 : ProtocolBase
{
	public C3036_CG_CITY_ADD_DIAMOND_1041()
	{

	}

	public int cityId
	{
		get;
		set;
	}

	public int diamond
	{
		get;
		set;
	}


	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		// cityId is read before diamond, mirroring the order Write uses.
		cityId = rnp.ReadInt();		diamond = rnp.ReadInt();
	}
	
	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)3036);
		wnp.Write((short)1041);
		wnp.Write(cityId);		wnp.Write(diamond);	}
}
