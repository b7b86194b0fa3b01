/*
 * Carries only a cityId behind the 16-bit header values 3036 and 1017, which Read skips without
 * checking before reading the int.
 */
using System;
using Net.Package;
using System.Reflection;

[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C3036_CG_GET_HOLD_STRATEGOS_1017:ProtocolBase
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
        wnp.Write((Int16)1017);
        wnp.Write(cityId);
	}
}
