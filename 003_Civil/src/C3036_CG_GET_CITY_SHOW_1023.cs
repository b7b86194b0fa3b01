/*
 * Carries only a cityId; Write puts 3036 and 1023 before it, and Read skips those two shorts
 * before reading the int.
 */
using System;
using Net.Package;
using System.Reflection;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C3036_CG_GET_CITY_SHOW_1023:ProtocolBase
{
    public	int cityId{get;set;}	

	[DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        cityId = rnp.ReadInt();
	}

	[DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((Int16)3036);
        wnp.Write((Int16)1023);
        wnp.Write(cityId);
	}
}
