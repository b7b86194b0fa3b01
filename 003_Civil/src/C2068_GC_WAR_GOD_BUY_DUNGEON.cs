/*
 * Serializes a reply under header 2068, 1008 carrying a short status and three ints, in this
 * order: dungeonId, leftCount, buyCount.
 */
using System.Reflection;

using UnityEngine;
using Net.Package;


[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2068_GC_WAR_GOD_BUY_DUNGEON : ProtocolBase 
{

	/// <summary>
	/// Equals 2068 * 10000 + 1008, the module and command shorts joined into one number; Read does
	/// not check the header against it.
	/// </summary>
	public const int CmdKey = 20681008; 

    public C2068_GC_WAR_GOD_BUY_DUNGEON(){}



    public short status { get; set; }

    public int dungeonId { get; set; }

    public int leftCount { get; set; }

    public int buyCount { get; set; }




    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();

        // The header shorts are skipped unchecked, so these four reads must match the write order
        // below exactly.
        status = rnp.ReadShort();
        dungeonId = rnp.ReadInt();
        leftCount = rnp.ReadInt();
        buyCount = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2068);
        wnp.Write((short)1008);

        wnp.Write(status);
        wnp.Write(dungeonId);
        wnp.Write(leftCount);
        wnp.Write(buyCount);
    }





}
