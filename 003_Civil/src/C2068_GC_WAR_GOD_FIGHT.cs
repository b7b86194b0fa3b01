/*
 * Serializes a reply under header 2068, 1010 whose only payload is a short status.
 */
using System.Reflection;

using UnityEngine;
using Net.Package;


[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2068_GC_WAR_GOD_FIGHT : ProtocolBase 
{

	/// <summary>
	/// Equals 2068 * 10000 + 1010, which combines the two header shorts written first by Write.
	/// </summary>
	public const int CmdKey = 20681010; 

    public C2068_GC_WAR_GOD_FIGHT(){}



    public short status { get; set; }




    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();

        // Read skips the header shorts without checking them and reads status right after them.
        status = rnp.ReadShort();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2068);
        wnp.Write((short)1010);

        wnp.Write(status);
    }





}
