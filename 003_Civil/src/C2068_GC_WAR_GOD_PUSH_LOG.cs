/*
 * Serializes status, an int id, three longs (logTime, playerId, logEndTime), logType and a
 * count-prefixed mapTextParams list, behind header shorts 2068 and 1026. Read discards the header
 * and then mirrors Write's order exactly.
 */
using Net.Package;
using System.Reflection;

[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2068_GC_WAR_GOD_PUSH_LOG : ProtocolBase
{
    /// <summary>
    /// 2068 * 10000 + 1026 = 20681026.
    /// </summary>
    public const int CmdKey = 20681026;
    public C2068_GC_WAR_GOD_PUSH_LOG(){}
	public short status
	{
		get;set;
	}
	public int id
	{
		get;set;
	}
	public long logTime
	{
		get;set;
	}
	public long playerId
	{
		get;set;
	}
	public long logEndTime
	{
		get;set;
	}
	public int logType
	{
		get;set;
	}
	/// <summary>
	/// 动态参数
	/// </summary>
	public mapTextParams[] textParamsMap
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
		id = rnp.ReadInt();
		logTime = rnp.ReadLong();
		playerId = rnp.ReadLong();
		logEndTime = rnp.ReadLong();
		logType = rnp.ReadInt();
        // The list length is a short; Read builds a new array of that many entries, and each new
        // mapTextParams reads its own bytes from the packet.
        int __textParamsMapLength = rnp.ReadShort();
        this.textParamsMap = new  mapTextParams[__textParamsMapLength];
		for (int i= 0;i < __textParamsMapLength; i ++)
		{
            this.textParamsMap[i] = new  mapTextParams();
            this.textParamsMap[i].Read(rnp);
		}
    }

    /// <summary>
    /// 将协议内容写到packet中
    /// </summary>
    [DoNotToLua()]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2068);
        wnp.Write((short)1026);
		wnp.Write(status);
		wnp.Write(id);
		wnp.Write(logTime);
		wnp.Write(playerId);
		wnp.Write(logEndTime);
		wnp.Write(logType);
        // Null is sent as count 0, which Read turns into an empty array, so a round trip does not
        // preserve null.
        int __textParamsMapLength = this.textParamsMap == null? 0 : this.textParamsMap.Length;
        wnp.Write((short)__textParamsMapLength);
		for (int i= 0;i < __textParamsMapLength; i ++)
		{
            textParamsMap[i].Write(wnp);
		}
    }
}
