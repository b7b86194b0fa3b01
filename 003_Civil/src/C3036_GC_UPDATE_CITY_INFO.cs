/*
 * Carries a city id with its castellan and gang fields, a long id, a name string and an icon int
 * for each, behind header 3036 and 1011, read in the order Write emits.
 */
using System;
using Net.Package;
using System.Reflection;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C3036_GC_UPDATE_CITY_INFO:ProtocolBase
{
    /// <summary>
    /// 30361011 = 3036 × 10000 + 1011.
    /// </summary>
    public const int CmdKey = 30361011;
    public	short status{get;set;}	
	public	int id{get;set;}	
	public	long castellanId{get;set;}	
	public	string castellanName{get;set;}	
	public	int castellanIcon{get;set;}	
	public	long gangId{get;set;}	
	public	string gangName{get;set;}	
	public	int gangIcon{get;set;}	

	[DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        status = rnp.ReadShort();
        id = rnp.ReadInt();
        castellanId = rnp.ReadLong();
        castellanName = rnp.ReadString();
        castellanIcon = rnp.ReadInt();
        // gangId is a long like castellanId; the two strings make every later offset depend on how
        // long they are on the wire.
        gangId = rnp.ReadLong();
        gangName = rnp.ReadString();
        gangIcon = rnp.ReadInt();
	}

	[DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((Int16)3036);
        wnp.Write((Int16)1011);
        wnp.Write(status);
        wnp.Write(id);
        wnp.Write(castellanId);
        wnp.Write(castellanName);
        wnp.Write(castellanIcon);
        wnp.Write(gangId);
        wnp.Write(gangName);
        wnp.Write(gangIcon);
	}
}
