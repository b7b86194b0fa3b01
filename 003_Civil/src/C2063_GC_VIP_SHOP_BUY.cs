/*
 * Serializes a reply under header 2063, 1004 with a short status followed by an int index.
 */
using System.Reflection;
using UnityEngine;
using Net.Package;


[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2063_GC_VIP_SHOP_BUY : ProtocolBase 
{

	/// <summary>
	/// Equals 2063 * 10000 + 1004; Read does not check the skipped header against this value.
	/// </summary>
	public const int CmdKey = 20631004; 

    public C2063_GC_VIP_SHOP_BUY(){}



    public short status { get; set; }

    public int index { get; set; }




    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();

        // Status comes first, then index, in the same order that Write uses.
        status = rnp.ReadShort();
        index = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2063);
        wnp.Write((short)1004);

        wnp.Write(status);
        wnp.Write(index);
    }





}
