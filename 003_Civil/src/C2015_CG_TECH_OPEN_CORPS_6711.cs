/*
 * Serializes a request that carries one long, corpsTechId, after the header 2015, 6711.
 */
using UnityEngine;
using System.Reflection;
using Net.Package;


[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2015_CG_TECH_OPEN_CORPS_6711 : ProtocolBase 
{

    public C2015_CG_TECH_OPEN_CORPS_6711(){}


    public long corpsTechId { get; set; }



    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();

        // Read skips the two header shorts without checking them and takes the id from whatever
        // follows, so Read and Write must keep this field order.
        corpsTechId = rnp.ReadLong();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2015);
        wnp.Write((short)6711);

        wnp.Write(corpsTechId);
    }





}
