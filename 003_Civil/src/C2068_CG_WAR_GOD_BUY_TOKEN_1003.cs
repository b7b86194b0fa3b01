/*
 * Serializes a request with a single int, id, following the header 2068, 1003.
 */
using System.Reflection;
using UnityEngine;
using Net.Package;


[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2068_CG_WAR_GOD_BUY_TOKEN_1003 : ProtocolBase 
{

    public C2068_CG_WAR_GOD_BUY_TOKEN_1003(){}


    public int id { get; set; }



    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();

        // Read discards the two header shorts without checking them and takes id from the bytes
        // right after them.
        id = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2068);
        wnp.Write((short)1003);

        wnp.Write(id);
    }





}
