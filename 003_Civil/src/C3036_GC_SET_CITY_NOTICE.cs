/*
 * Carries only a short status behind header 3036 and 1028, which Read skips before reading it.
 */
using System;
using Net.Package;
using System.Reflection;

[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C3036_GC_SET_CITY_NOTICE:ProtocolBase
{
    /// <summary>
    /// 30361028 = 3036 × 10000 + 1028.
    /// </summary>
    public const int CmdKey = 30361028;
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
        wnp.Write((Int16)1028);
        wnp.Write(status);
	}
}
