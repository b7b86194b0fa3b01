/*
 * Message naming one city by cityId, framed by header shorts 3036 and 1055.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C3036_CG_GIVE_UP_CITY_1055 : ProtocolBase
{
	public C3036_CG_GIVE_UP_CITY_1055()
	{

	}

	public int cityId
	{
		get;
		set;
	}


	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		// The header values are read and ignored before cityId.
		cityId = rnp.ReadInt();	}
	
	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)3036);
		wnp.Write((short)1055);
		wnp.Write(cityId);	}
}
