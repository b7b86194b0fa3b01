/*
 * Serializes dungeon scalar fields, two long times and a logType, then a count-prefixed list of
 * mapTextParams entries that each read and write themselves. Read and Write walk the same field
 * order, so changing one needs the same change in the other.
 */
using Net.Package;
using System.Reflection;

[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK : ProtocolBase
{
    /// <summary>
    /// 2068 * 10000 + 1024 = 20681024, matching the header Write emits.
    /// </summary>
    public const int CmdKey = 20681024;
    public C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK(){}
	public short status
	{
		get;set;
	}
	public int dungeonId
	{
		get;set;
	}
	public int star
	{
		get;set;
	}
	public int leftCount
	{
		get;set;
	}
	public int buyCount
	{
		get;set;
	}
	public int boxCount
	{
		get;set;
	}
	public long seekHelpEndTime
	{
		get;set;
	}
	public long seekHelpResponeTime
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
		dungeonId = rnp.ReadInt();
		star = rnp.ReadInt();
		leftCount = rnp.ReadInt();
		buyCount = rnp.ReadInt();
		boxCount = rnp.ReadInt();
		seekHelpEndTime = rnp.ReadLong();
		seekHelpResponeTime = rnp.ReadLong();
		logType = rnp.ReadInt();
        // The count is a short; Read allocates a new array of that size and lets each new
        // mapTextParams consume its own bytes.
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
        wnp.Write((short)1024);
		wnp.Write(status);
		wnp.Write(dungeonId);
		wnp.Write(star);
		wnp.Write(leftCount);
		wnp.Write(buyCount);
		wnp.Write(boxCount);
		wnp.Write(seekHelpEndTime);
		wnp.Write(seekHelpResponeTime);
		wnp.Write(logType);
        // A null array goes out as count 0, so the reader gets an empty array rather than null.
        int __textParamsMapLength = this.textParamsMap == null? 0 : this.textParamsMap.Length;
        wnp.Write((short)__textParamsMapLength);
		for (int i= 0;i < __textParamsMapLength; i ++)
		{
            textParamsMap[i].Write(wnp);
		}
    }
}
