/*
 * Serializes a reply under header 2068, 1012 holding a short status and three ints, in this order:
 * dungeonId, boxCount, leftCount.
 */
using System.Reflection;

using UnityEngine;
using Net.Package;


[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2068_GC_WAR_GOD_SWEEP : ProtocolBase 
{

	/// <summary>
	/// Equals 2068 * 10000 + 1012, the two header shorts joined into one number; Read does not
	/// verify the header against it.
	/// </summary>
	public const int CmdKey = 20681012; 

    public C2068_GC_WAR_GOD_SWEEP(){}



    public short status { get; set; }

    public int dungeonId { get; set; }

    public int boxCount { get; set; }

    public int leftCount { get; set; }




    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();

        // The two header shorts are skipped without checking, so these reads depend on Write
        // keeping the same order of status and the three ints.
        status = rnp.ReadShort();
        dungeonId = rnp.ReadInt();
        boxCount = rnp.ReadInt();
        leftCount = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2068);
        wnp.Write((short)1012);

        wnp.Write(status);
        wnp.Write(dungeonId);
        wnp.Write(boxCount);
        wnp.Write(leftCount);
    }





}
