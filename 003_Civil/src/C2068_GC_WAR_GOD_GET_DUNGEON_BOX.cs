/*
 * Carries a short status, a dungeonId and a boxCount after a two-short header. Nothing on the wire
 * labels the fields, so Read and Write must keep the same field order.
 */
using Net.Package;
using System.Reflection;

[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2068_GC_WAR_GOD_GET_DUNGEON_BOX : ProtocolBase
{
    /// <summary>
    /// Packs the header shorts into one number: 2068 * 10000 + 1016 = 20681016.
    /// </summary>
    public const int CmdKey = 20681016;
    public C2068_GC_WAR_GOD_GET_DUNGEON_BOX(){}
	public short status
	{
		get;set;
	}
	public int dungeonId
	{
		get;set;
	}
	public int boxCount
	{
		get;set;
	}

    /// <summary>
    /// 从packet中读取协议内容
    /// </summary>
    [DoNotToLua()]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
		status = rnp.ReadShort();
		dungeonId = rnp.ReadInt();
		boxCount = rnp.ReadInt();
    }

    /// <summary>
    /// 将协议内容写到packet中
    /// </summary>
    [DoNotToLua()]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2068);
        wnp.Write((short)1016);
		wnp.Write(status);
		wnp.Write(dungeonId);
		wnp.Write(boxCount);
    }
}
