/*
 * Serializes a reply under header 2068, 1004 with a short status followed by two ints, tokenCount
 * then tokenBuyCount.
 */
using System.Reflection;

using UnityEngine;
using Net.Package;


[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2068_GC_WAR_GOD_BUY_TOKEN : ProtocolBase 
{

	/// <summary>
	/// Equals 2068 * 10000 + 1004; the header that Read discards is never compared to it.
	/// </summary>
	public const int CmdKey = 20681004; 

    public C2068_GC_WAR_GOD_BUY_TOKEN(){}



    public short status { get; set; }

    public int tokenCount { get; set; }

    public int tokenBuyCount { get; set; }




    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();

        // The field order here is status, tokenCount, tokenBuyCount, the same as in Write;
        // swapping the two ints would silently exchange their values.
        status = rnp.ReadShort();
        tokenCount = rnp.ReadInt();
        tokenBuyCount = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2068);
        wnp.Write((short)1004);

        wnp.Write(status);
        wnp.Write(tokenCount);
        wnp.Write(tokenBuyCount);
    }





}
