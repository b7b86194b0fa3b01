/*
 * Serializes a request with one int, index, written after the header 2063, 1003.
 */
using System.Reflection;
using UnityEngine;
using Net.Package;


[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2063_CG_VIP_SHOP_BUY_1003 : ProtocolBase 
{

    public C2063_CG_VIP_SHOP_BUY_1003(){}


    public int index { get; set; }



    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();

        // Read drops the header shorts without checking them, so index is taken from the bytes
        // that follow them.
        index = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2063);
        wnp.Write((short)1003);

        wnp.Write(index);
    }





}
