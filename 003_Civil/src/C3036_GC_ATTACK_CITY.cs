/*
 * Carries only a short status behind the header pair 3036 and 1020.
 */
using System;
using Net.Package;
using System.Reflection;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C3036_GC_ATTACK_CITY:ProtocolBase
{
    /// <summary>
    /// CmdKey packs both header values as 3036 × 10000 + 1020 = 30361020.
    /// </summary>
    public const int CmdKey = 30361020;
    public	short status{get;set;}	

	[DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        status = rnp.ReadShort();
	}

	[DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((Int16)3036);
        wnp.Write((Int16)1020);
        wnp.Write(status);
	}
}
