/*
 * Carries a single id, with no cityId, behind the header pair 3036 and 1035; Read skips both
 * shorts before taking the int.
 */
using System;
using Net.Package;
using System.Reflection;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C3036_CG_RECEIVE_CITY_CHEST_1035:ProtocolBase
{
    public	int id{get;set;}	

	[DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        id = rnp.ReadInt();
	}

	[DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((Int16)3036);
        wnp.Write((Int16)1035);
        wnp.Write(id);
	}
}
