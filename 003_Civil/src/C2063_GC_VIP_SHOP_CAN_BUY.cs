/*
 * Serializes a reply under header 2063, 1009 whose only payload is a short status.
 */
using System.Reflection;
using UnityEngine;
using Net.Package;


[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2063_GC_VIP_SHOP_CAN_BUY : ProtocolBase 
{

	/// <summary>
	/// Equals 2063 * 10000 + 1009, the two header shorts folded into one number.
	/// </summary>
	public const int CmdKey = 20631009; 

    public C2063_GC_VIP_SHOP_CAN_BUY(){}



    public short status { get; set; }




    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();

        // The header shorts are skipped unchecked, and status is read from what follows them.
        status = rnp.ReadShort();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2063);
        wnp.Write((short)1009);

        wnp.Write(status);
    }





}
