/*
 * Holds a cityId and strategosId pair; Write emits the 16-bit values 3036 and 1019 and then both
 * ints, and Read mirrors that order, skipping the two shorts unchecked.
 */
using System;
using Net.Package;
using System.Reflection;

[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C3036_CG_ATTACK_CITY_1019:ProtocolBase
{
    public	int cityId{get;set;}	
	public	int strategosId{get;set;}	

	[DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        cityId = rnp.ReadInt();
        strategosId = rnp.ReadInt();
	}

	[DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((Int16)3036);
        wnp.Write((Int16)1019);
        wnp.Write(cityId);
        wnp.Write(strategosId);
	}
}
