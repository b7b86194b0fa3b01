/*
 * Carries one iconId and no cityId; Write frames it with 3036 and 1037, and Read skips those
 * shorts unchecked before reading it.
 */
using System;
using Net.Package;
using System.Reflection;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C3036_CG_SET_CITY_ICON_1037:ProtocolBase
{
    public	int iconId{get;set;}	

	[DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        iconId = rnp.ReadInt();
	}

	[DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((Int16)3036);
        wnp.Write((Int16)1037);
        wnp.Write(iconId);
	}
}
