/*
 * Serializes a reply under header 2068, 1006 with a short status followed by an int helpBoxIsGet.
 */
using System.Reflection;

using UnityEngine;
using Net.Package;


[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2068_GC_WAR_GOD_GET_HELP_BOX : ProtocolBase 
{

	/// <summary>
	/// Equals 2068 * 10000 + 1006; Read skips the header without comparing it to this key.
	/// </summary>
	public const int CmdKey = 20681006; 

    public C2068_GC_WAR_GOD_GET_HELP_BOX(){}



    public short status { get; set; }

    public int helpBoxIsGet { get; set; }




    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();

        // The order is status, then the int helpBoxIsGet, in the same order that Write emits them.
        status = rnp.ReadShort();
        helpBoxIsGet = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2068);
        wnp.Write((short)1006);

        wnp.Write(status);
        wnp.Write(helpBoxIsGet);
    }





}
