/*
 * Carries status, playerName, an isPraise byte and the diamond, tili and time ints behind header
 * 3036 and 1034, in one order shared by Read and Write.
 */
using System;
using Net.Package;
using System.Reflection;

[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C3036_GC_PUSH_PRAISE:ProtocolBase
{
    /// <summary>
    /// 30361034 = 3036 × 10000 + 1034.
    /// </summary>
    public const int CmdKey = 30361034;
    public	short status{get;set;}	
	public	string playerName{get;set;}	
	public	byte isPraise{get;set;}	
	public	int diamond{get;set;}	
	public	int tili{get;set;}	
	public	int time{get;set;}	

	[DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        status = rnp.ReadShort();
        playerName = rnp.ReadString();
        // The string playerName sits before isPraise, so the fixed-size fields after it start
        // wherever that string ends.
        isPraise = rnp.ReadByte();
        diamond = rnp.ReadInt();
        tili = rnp.ReadInt();
        time = rnp.ReadInt();
	}

	[DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((Int16)3036);
        wnp.Write((Int16)1034);
        wnp.Write(status);
        wnp.Write(playerName);
        wnp.Write(isPraise);
        wnp.Write(diamond);
        wnp.Write(tili);
        wnp.Write(time);
	}
}
