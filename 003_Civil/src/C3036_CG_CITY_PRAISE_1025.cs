/*
 * Holds a cityId and an isPraise byte, written after the 16-bit header values 3036 and 1025.
 */
using System;
using Net.Package;
using System.Reflection;

[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C3036_CG_CITY_PRAISE_1025:ProtocolBase
{
    public	int cityId{get;set;}	
	public	byte isPraise{get;set;}	

	[DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        // The two header shorts are discarded without comparing them to 3036 and 1025.
        rnp.ReadShort();
        rnp.ReadShort();
        cityId = rnp.ReadInt();
        isPraise = rnp.ReadByte();
	}

	[DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((Int16)3036);
        wnp.Write((Int16)1025);
        wnp.Write(cityId);
        wnp.Write(isPraise);
	}
}
