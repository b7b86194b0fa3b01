/*
 * Serializes a reply under header 2063, 1006 that carries only a short status.
 */
using System.Reflection;
using UnityEngine;
using Net.Package;


[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2063_GC_VIP_SHOP_RESIDENT : ProtocolBase 
{

	/// <summary>
	/// Equals 2063 * 10000 + 1006; the header skipped in Read is never compared to it.
	/// </summary>
	public const int CmdKey = 20631006; 

    public C2063_GC_VIP_SHOP_RESIDENT(){}



    public short status { get; set; }




    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();

        // Status is the single field after the two header shorts, in the same position that Write
        // uses.
        status = rnp.ReadShort();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2063);
        wnp.Write((short)1006);

        wnp.Write(status);
    }





}
