/*
 * Carries a cityId and a notice string behind the header pair 3036 and 1027.
 */
using System;
using Net.Package;
using System.Reflection;

[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C3036_CG_SET_CITY_NOTICE_1027:ProtocolBase
{
    public	int cityId{get;set;}	
	public	string notice{get;set;}	

	[DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        cityId = rnp.ReadInt();
        // The string is read with ReadString and written with the string Write overload, so both
        // ends must use the same string format.
        notice = rnp.ReadString();
	}

	[DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((Int16)3036);
        wnp.Write((Int16)1027);
        wnp.Write(cityId);
        wnp.Write(notice);
	}
}
