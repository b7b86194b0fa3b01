/*
 * Serializes a request with no payload. Write emits only the header shorts 2015 then 6709, and
 * Read consumes those two shorts without checking them.
 */
using UnityEngine;
using System.Reflection;
using Net.Package;


[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2015_CG_TECH_CORPS_LIST_6709 : ProtocolBase 
{

    public C2015_CG_TECH_CORPS_LIST_6709(){}


    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2015);
        wnp.Write((short)6709);
    }





}
