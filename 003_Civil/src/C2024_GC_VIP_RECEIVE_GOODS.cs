/*
 * Serializes a reply under header 2024, 8010 with a short status followed by an int vipLevel.
 */
using System.Reflection;
using UnityEngine;
using Net.Package;


[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2024_GC_VIP_RECEIVE_GOODS : ProtocolBase 
{

	/// <summary>
	/// Equals 2024 * 10000 + 8010; Read skips the header shorts without comparing them to this key.
	/// </summary>
	public const int CmdKey = 20248010; 

    public C2024_GC_VIP_RECEIVE_GOODS(){}



    public short status { get; set; }

    public int vipLevel { get; set; }




    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();

        // The status is read before vipLevel, matching the order in Write.
        status = rnp.ReadShort();
        vipLevel = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2024);
        wnp.Write((short)8010);

        wnp.Write(status);
        wnp.Write(vipLevel);
    }





}
