/*
 * Serializes a reply under header 2063, 1008 whose only payload is a short status.
 */
using System.Reflection;
using UnityEngine;
using Net.Package;


[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2063_GC_VIP_SHOP_REFRESH : ProtocolBase 
{

	/// <summary>
	/// Equals 2063 * 10000 + 1008, which combines the module and command shorts from Write.
	/// </summary>
	public const int CmdKey = 20631008; 

    public C2063_GC_VIP_SHOP_REFRESH(){}



    public short status { get; set; }




    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();

        // The two header shorts are discarded without checking, and status follows them directly.
        status = rnp.ReadShort();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2063);
        wnp.Write((short)1008);

        wnp.Write(status);
    }





}
