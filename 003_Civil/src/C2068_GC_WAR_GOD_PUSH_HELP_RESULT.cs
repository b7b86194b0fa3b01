/*
 * Serializes a status, playerName, int isSuccess, dungeonId, boxCount and logType, then a
 * count-prefixed list of mapTextParams entries, behind the header shorts 2068 and 1022. Read
 * mirrors Write field by field. The string and the list vary in length, so each later field
 * depends on the earlier ones being consumed exactly.
 */
using Net.Package;
using System.Reflection;

[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2068_GC_WAR_GOD_PUSH_HELP_RESULT : ProtocolBase
{
    /// <summary>
    /// 2068 * 10000 + 1022 = 20681022.
    /// </summary>
    public const int CmdKey = 20681022;
    public C2068_GC_WAR_GOD_PUSH_HELP_RESULT(){}
	public short status
	{
		get;set;
	}
	public string playerName
	{
		get;set;
	}
	public int isSuccess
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
		playerName = rnp.ReadString();
		isSuccess = rnp.ReadInt();
		dungeonId = rnp.ReadInt();
		boxCount = rnp.ReadInt();
		logType = rnp.ReadInt();
        // The count is read as a short; zero gives an empty array, and each entry reads its own
        // fields from the packet in turn.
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
        wnp.Write((short)1022);
		wnp.Write(status);
		wnp.Write(playerName);
		wnp.Write(isSuccess);
		wnp.Write(dungeonId);
		wnp.Write(boxCount);
		wnp.Write(logType);
        // A null list is written as count 0.
        int __textParamsMapLength = this.textParamsMap == null? 0 : this.textParamsMap.Length;
        wnp.Write((short)__textParamsMapLength);
		for (int i= 0;i < __textParamsMapLength; i ++)
		{
            textParamsMap[i].Write(wnp);
		}
    }
}
