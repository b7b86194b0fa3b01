/*
 * Serializes a request with no payload. Write emits only the header 2015, 8007, and Read consumes
 * those two shorts unchecked.
 */
using System.Reflection;
using UnityEngine;
using Net.Package;


[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2024_CG_VIP_GOODS_LIST_8007 : ProtocolBase 
{

    public C2024_CG_VIP_GOODS_LIST_8007(){}


    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2024);
        wnp.Write((short)8007);
    }





}
