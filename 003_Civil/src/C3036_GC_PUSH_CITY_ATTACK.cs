/*
 * Carries status, cityId and a one-byte isWin behind header 3036 and 1032, read back in the order
 * Write emits them.
 */
using System;
using Net.Package;
using System.Reflection;

[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C3036_GC_PUSH_CITY_ATTACK:ProtocolBase
{
    /// <summary>
    /// 30361032 = 3036 × 10000 + 1032, combining both header shorts.
    /// </summary>
    public const int CmdKey = 30361032;
    public	short status{get;set;}	
	public	int cityId{get;set;}	
	public	byte isWin{get;set;}	

	[DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        status = rnp.ReadShort();
        cityId = rnp.ReadInt();
        isWin = rnp.ReadByte();
	}

	[DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((Int16)3036);
        wnp.Write((Int16)1032);
        wnp.Write(status);
        wnp.Write(cityId);
        wnp.Write(isWin);
	}
}
