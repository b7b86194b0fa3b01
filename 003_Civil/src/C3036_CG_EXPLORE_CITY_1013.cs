/*
 * Holds a cityId and an id, both 32-bit ints, after the 16-bit header pair 3036 and 1013.
 */
using System;
using Net.Package;
using System.Reflection;

[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C3036_CG_EXPLORE_CITY_1013:ProtocolBase
{
    public	int cityId{get;set;}	
	public	int id{get;set;}	

	[DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        // Reading starts right after the skipped header, so the field order here must match Write
        // exactly.
        cityId = rnp.ReadInt();
        id = rnp.ReadInt();
	}

	[DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((Int16)3036);
        wnp.Write((Int16)1013);
        wnp.Write(cityId);
        wnp.Write(id);
	}
}
