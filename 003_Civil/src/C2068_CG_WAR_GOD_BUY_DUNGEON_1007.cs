/*
 * Serializes a request carrying one int, dungeonId, after the header 2068, 1007.
 */
using System.Reflection;
using UnityEngine;
using Net.Package;


[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2068_CG_WAR_GOD_BUY_DUNGEON_1007 : ProtocolBase 
{

    public C2068_CG_WAR_GOD_BUY_DUNGEON_1007(){}


    public int dungeonId { get; set; }



    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();

        // The header shorts are skipped unchecked, so dungeonId must be the first field after them
        // in both Read and Write.
        dungeonId = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2068);
        wnp.Write((short)1007);

        wnp.Write(dungeonId);
    }





}
