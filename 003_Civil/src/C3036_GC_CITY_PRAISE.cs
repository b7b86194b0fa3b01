/*
 * Holds a status short followed by praise figures and the diamond and tili ints under header 3036
 * and 1026; Read and Write walk the same field order.
 */
using System;
using Net.Package;
using System.Reflection;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C3036_GC_CITY_PRAISE:ProtocolBase
{
    /// <summary>
    /// 30361026 is 3036 × 10000 + 1026, matching the two shorts Write emits first.
    /// </summary>
    public const int CmdKey = 30361026;
    public	short status{get;set;}	
	public	int praiseVal{get;set;}	
	public	byte isPraise{get;set;}	
	public	int praiseCount{get;set;}	
	public	int diamond{get;set;}	
	public	int tili{get;set;}	

	[DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        status = rnp.ReadShort();
        praiseVal = rnp.ReadInt();
        // isPraise is one byte, so praiseCount starts one byte after praiseVal ends.
        isPraise = rnp.ReadByte();
        praiseCount = rnp.ReadInt();
        diamond = rnp.ReadInt();
        tili = rnp.ReadInt();
	}

	[DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((Int16)3036);
        wnp.Write((Int16)1026);
        wnp.Write(status);
        wnp.Write(praiseVal);
        wnp.Write(isPraise);
        wnp.Write(praiseCount);
        wnp.Write(diamond);
        wnp.Write(tili);
	}
}
