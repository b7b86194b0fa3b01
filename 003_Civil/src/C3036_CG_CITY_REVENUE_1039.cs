/*
 * Holds a cityId and an int index, framed on the wire by the 16-bit values 3036 and 1039.
 */
using System;
using Net.Package;
using System.Reflection;

[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C3036_CG_CITY_REVENUE_1039:ProtocolBase
{
    public	int cityId{get;set;}	
	public	int index{get;set;}	

	[DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        cityId = rnp.ReadInt();
        // index follows cityId; Read and Write must keep this order to stay byte-compatible.
        index = rnp.ReadInt();
	}

	[DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((Int16)3036);
        wnp.Write((Int16)1039);
        wnp.Write(cityId);
        wnp.Write(index);
	}
}
