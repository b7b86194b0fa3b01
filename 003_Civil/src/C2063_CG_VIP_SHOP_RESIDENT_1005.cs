/*
 * Serializes a request with no payload. Write emits only the header 2063, 1005, and Read skips
 * those two shorts without comparing them to anything.
 */
using System.Reflection;
using UnityEngine;
using Net.Package;


[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2063_CG_VIP_SHOP_RESIDENT_1005 : ProtocolBase 
{

    public C2063_CG_VIP_SHOP_RESIDENT_1005(){}


    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2063);
        wnp.Write((short)1005);
    }





}
