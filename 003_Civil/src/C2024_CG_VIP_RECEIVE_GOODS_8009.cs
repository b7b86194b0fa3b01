/*
 * Serializes a request carrying one int, vipLevel, behind the header 2024, 8009.
 */
using System.Reflection;
using UnityEngine;
using Net.Package;


[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2024_CG_VIP_RECEIVE_GOODS_8009 : ProtocolBase 
{

    public C2024_CG_VIP_RECEIVE_GOODS_8009(){}


    public int vipLevel { get; set; }



    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();

        // The two header shorts are skipped unchecked, so vipLevel is read from the bytes right
        // after them.
        vipLevel = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2024);
        wnp.Write((short)8009);

        wnp.Write(vipLevel);
    }





}
