/*
 * Serializes a reply under header 2068, 1014 carrying a short status, an int dungeonId and a long
 * time, in that order.
 */
using System.Reflection;

using UnityEngine;
using Net.Package;


[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2068_GC_WAR_GOD_SEEK_HELP : ProtocolBase 
{

	/// <summary>
	/// Equals 2068 * 10000 + 1014, the module and command shorts combined; Read never checks the
	/// header against it.
	/// </summary>
	public const int CmdKey = 20681014; 

    public C2068_GC_WAR_GOD_SEEK_HELP(){}



    public short status { get; set; }

    public int dungeonId { get; set; }

    public long time { get; set; }




    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();

        // The header shorts are discarded unchecked, so the short, int and long reads must keep
        // the order that Write uses.
        status = rnp.ReadShort();
        dungeonId = rnp.ReadInt();
        time = rnp.ReadLong();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2068);
        wnp.Write((short)1014);

        wnp.Write(status);
        wnp.Write(dungeonId);
        wnp.Write(time);
    }





}
