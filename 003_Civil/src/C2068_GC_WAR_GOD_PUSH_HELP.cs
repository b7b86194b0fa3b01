/*
 * Serializes a status, a dungeonId, a playerName string and a long helpTime behind the header
 * shorts 2068 and 1020; Read skips that header and reads the fields in Write's order.
 */
using Net.Package;
using System.Reflection;

[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2068_GC_WAR_GOD_PUSH_HELP : ProtocolBase
{
    /// <summary>
    /// 2068 * 10000 + 1020 = 20681020.
    /// </summary>
    public const int CmdKey = 20681020;
    public C2068_GC_WAR_GOD_PUSH_HELP(){}
	public short status
	{
		get;set;
	}
	public int dungeonId
	{
		get;set;
	}
	public string playerName
	{
		get;set;
	}
	public long helpTime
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
		// ReadString must consume exactly what Write(string) emitted, or helpTime is read from the
		// wrong offset.
		playerName = rnp.ReadString();
		helpTime = rnp.ReadLong();
    }

    /// <summary>
    /// 将协议内容写到packet中
    /// </summary>
    [DoNotToLua()]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2068);
        wnp.Write((short)1020);
		wnp.Write(status);
		wnp.Write(dungeonId);
		wnp.Write(playerName);
		wnp.Write(helpTime);
    }
}
