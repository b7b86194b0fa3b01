/*
 * Carries status and an id behind header 3036 and 1036; Read skips both header shorts before
 * reading them.
 */
using System;
using Net.Package;
using System.Reflection;

[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C3036_GC_RECEIVE_CITY_CHEST:ProtocolBase
{
    /// <summary>
    /// 30361036 = 3036 × 10000 + 1036, the two shorts Write puts first.
    /// </summary>
    public const int CmdKey = 30361036;
    public	short status{get;set;}	
	public	int id{get;set;}	

	[DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        status = rnp.ReadShort();
        id = rnp.ReadInt();
	}

	[DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((Int16)3036);
        wnp.Write((Int16)1036);
        wnp.Write(status);
        wnp.Write(id);
	}
}
