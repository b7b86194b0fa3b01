/*
 * Carries one int, currentCity, framed by 3036 and 1012; Read skips the two header shorts before
 * reading it, in the same order Write emits.
 */
using System;
using Net.Package;
using System.Reflection;

[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C3036_CG_UPDATE_CURRENT_CITY_1012:ProtocolBase
{
    public	int currentCity{get;set;}	

	[DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        currentCity = rnp.ReadInt();
	}

	[DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((Int16)3036);
        wnp.Write((Int16)1012);
        wnp.Write(currentCity);
	}
}
