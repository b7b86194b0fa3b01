/*
 * Serializes a request with one int, dungeonId, placed after the header 2068, 1015.
 */
using System.Reflection;
using UnityEngine;
using Net.Package;


[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2068_CG_WAR_GOD_GET_DUNGEON_BOX_1015 : ProtocolBase 
{

    public C2068_CG_WAR_GOD_GET_DUNGEON_BOX_1015(){}


    public int dungeonId { get; set; }



    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();

        // Read skips the two header shorts unchecked, and dungeonId sits directly after them, as
        // Write places it.
        dungeonId = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2068);
        wnp.Write((short)1015);

        wnp.Write(dungeonId);
    }





}
