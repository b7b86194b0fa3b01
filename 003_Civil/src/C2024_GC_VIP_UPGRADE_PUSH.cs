/*
 * Serializes a message under header 2024, 8100 carrying a short status and two ints, vipLevel then
 * vipDiamond, in that fixed order.
 */
using System.Reflection;
using UnityEngine;
using Net.Package;


[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2024_GC_VIP_UPGRADE_PUSH : ProtocolBase 
{

	/// <summary>
	/// Equals 2024 * 10000 + 8100, which joins the module and command shorts written at the start
	/// of Write.
	/// </summary>
	public const int CmdKey = 20248100; 

    public C2024_GC_VIP_UPGRADE_PUSH(){}



    public short status { get; set; }

    public int vipLevel { get; set; }

    public int vipDiamond { get; set; }




    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();

        // The two header shorts are discarded unchecked, so these three reads must stay in the
        // same order as the writes below.
        status = rnp.ReadShort();
        vipLevel = rnp.ReadInt();
        vipDiamond = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2024);
        wnp.Write((short)8100);

        wnp.Write(status);
        wnp.Write(vipLevel);
        wnp.Write(vipDiamond);
    }





}
