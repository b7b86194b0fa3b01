/*
 * Converts the sweep and dungeon-completion messages of group 2019 using the same layout as the
 * other protocol classes. Each packet starts with two header shorts, 2019 and a message number,
 * followed by body fields in an order that Read and Write share. Read discards the header before
 * filling the properties, and Write regenerates it from constants. CmdKey packs the header as
 * group times 10000 plus message, so 2019 and 1005 give 20191005. C2019_GC_UPDATE_SWEEP is the
 * only class here with an array, sent as a short count followed by each listSweep's fields.
 */
using System.Reflection;
using LuaInterface;
using System.Net.NetworkInformation;
using System.Net.Sockets;

/// <summary>
///帮派副本结束，region广播////CMD_SECTION_SWEEP_GET_RESULT_RESPONSE
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2019_GC_FINISH_SECTION : Net.Package.ProtocolBase
{
	public const int CmdKey = 20191005;//基础副本结束 1005

	public C2019_GC_FINISH_SECTION()
	{
	}


	public short status {get;set;}//是否成功
	public int section_id {get;set;}//基础副本编号

    /// <summary>
    /// 读取协议
    /// </summary>
    /// <param name="rnp"></param>
    [DoNotToLua]
    public override void Read(Net.Package.ReadNetPacket rnp)
    {
        // The two header shorts are consumed and ignored so that the next read lands on status.
        rnp.ReadShort();
        rnp.ReadShort();

        status=rnp.ReadShort();
        section_id=rnp.ReadInt();
   
    }
    /// <summary>
    /// 写入协议
    /// </summary>
    /// <param name="wnp"></param>
    [DoNotToLua]
    public override void Write(Net.Package.WriteNetPacket wnp)
    {
        // Header first, group 2019 and message 1005, then the two body fields in Read's order.
        wnp.Write((short)2019);
        wnp.Write((short)1005);

        wnp.Write(status);
        wnp.Write(section_id);
    }
}

/// <summary>
/// 完成混沌战场副本通知////CMD_DUN_SWEEP_GET_RESULT_RESPONSE
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2019_GC_FINISH_DUN : Net.Package.ProtocolBase
{
	public const int CmdKey = 20191006;//混沌战场副本完成 1006

	public C2019_GC_FINISH_DUN()
	{
	}


	public short status {get;set;}//是否成功
	public byte result {get;set;}//副本结果0通关失败 1通关成功
	public int chaos_id {get;set;}//混沌战场副本ID
	public short times {get;set;}//0表示主动通过(非扫荡),其他表示扫荡
	public byte star {get;set;}//副本星级 0:未完成 1:两星 2:满星

    /// <summary>
    /// 读取协议
    /// </summary>
    /// <param name="rnp"></param>
    [DoNotToLua]
    public override void Read(Net.Package.ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();

        // There are five body fields: status, result, chaos_id, times and star. Reading any of
        // them at a different width than Write uses would shift every field after it.
        status=rnp.ReadShort();
        result=rnp.ReadByte();
        chaos_id=rnp.ReadInt();
        times=rnp.ReadShort();
        star=rnp.ReadByte();
   
    }
    /// <summary>
    /// 写入协议
    /// </summary>
    /// <param name="wnp"></param>
    [DoNotToLua]
    public override void Write(Net.Package.WriteNetPacket wnp)
    {
        // This order mirrors Read above. The byte fields result and star sit between wider fields
        // and must keep their places.
        wnp.Write((short)2019);
        wnp.Write((short)1006);

        wnp.Write(status);
        wnp.Write(result);
        wnp.Write(chaos_id);
        wnp.Write(times);
        wnp.Write(star);
    }
}

/// <summary>
/// 扫荡结果回应
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2019_GC_RESULT : Net.Package.ProtocolBase
{
	public const int CmdKey = 20191007;//扫荡结果回应 1007

	public C2019_GC_RESULT()
	{
	}


	public short status {get;set;}//是否成功
	public byte result {get;set;}//副本结果0通关失败 1通关成功

    /// <summary>
    /// 读取协议
    /// </summary>
    /// <param name="rnp"></param>
    [DoNotToLua]
    public override void Read(Net.Package.ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();

        // The body is a short status followed by a single result byte.
        status=rnp.ReadShort();
        result=rnp.ReadByte();
   
    }
    /// <summary>
    /// 写入协议
    /// </summary>
    /// <param name="wnp"></param>
    [DoNotToLua]
    public override void Write(Net.Package.WriteNetPacket wnp)
    {
        wnp.Write((short)2019);
        wnp.Write((short)1007);

        wnp.Write(status);
        wnp.Write(result);
    }
}

/// <summary>
/// 扫荡开始请求
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2019_CG_SWEEP_1008 : Net.Package.ProtocolBase
{
	public C2019_CG_SWEEP_1008()
	{
	}


	public int chaos_id {get;set;}//混沌战场副本ID
	public short times {get;set;}//扫荡次数

    /// <summary>
    /// 读取协议
    /// </summary>
    /// <param name="rnp"></param>
    [DoNotToLua]
    public override void Read(Net.Package.ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();

        // The request body is chaos_id as an int, then times as a short. C2019_GC_SWEEP carries
        // the same two fields, in the same order, after its status.
        chaos_id=rnp.ReadInt();
        times=rnp.ReadShort();
   
    }
    /// <summary>
    /// 写入协议
    /// </summary>
    /// <param name="wnp"></param>
    [DoNotToLua]
    public override void Write(Net.Package.WriteNetPacket wnp)
    {
        wnp.Write((short)2019);
        wnp.Write((short)1008);

        wnp.Write(chaos_id);
        wnp.Write(times);
    }
}

/// <summary>
/// 扫荡开始回应
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2019_GC_SWEEP : Net.Package.ProtocolBase
{
	/// <summary>
	/// 2019 * 10000 + 1009 = 20191009, matching the header written below.
	/// </summary>
	public const int CmdKey = 20191009;//扫荡开始回应 1009

	public C2019_GC_SWEEP()
	{
	}


	public short status {get;set;}//是否成功
	public int chaos_id {get;set;}//混沌战场副本ID
	public short times {get;set;}//扫荡次数

    /// <summary>
    /// 读取协议
    /// </summary>
    /// <param name="rnp"></param>
    [DoNotToLua]
    public override void Read(Net.Package.ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();

        // status is read first, then chaos_id and times, the same pair and widths as in the
        // request.
        status=rnp.ReadShort();
        chaos_id=rnp.ReadInt();
        times=rnp.ReadShort();
   
    }
    /// <summary>
    /// 写入协议
    /// </summary>
    /// <param name="wnp"></param>
    [DoNotToLua]
    public override void Write(Net.Package.WriteNetPacket wnp)
    {
        wnp.Write((short)2019);
        wnp.Write((short)1009);

        wnp.Write(status);
        wnp.Write(chaos_id);
        wnp.Write(times);
    }
}

/// <summary>
/// 跟新扫荡界面
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2019_GC_UPDATE_SWEEP : Net.Package.ProtocolBase
{
	public const int CmdKey = 20191013;//跟新扫荡界面 1013

	public C2019_GC_UPDATE_SWEEP()
	{
	}


	public short status {get;set;}//是否成功
	public listSweep[] sweepList {get;set;}//因不同类型副本合并 故这里将混沌战场的扫荡记录存储到listSweep中

    /// <summary>
    /// 读取协议
    /// </summary>
    /// <param name="rnp"></param>
    [DoNotToLua]
    public override void Read(Net.Package.ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();

        status=rnp.ReadShort();
		// The count is read as a short and sizes the array, and then each slot is created and
		// filled by listSweep.Read. A count of 0 still produces an empty, non-null array.
		int cnt_sweepList = rnp.ReadShort();
		sweepList = new listSweep[cnt_sweepList];
		for(int i = 0; i < cnt_sweepList;i ++)
		{
			sweepList[i] = new listSweep();
			sweepList[i].Read(rnp);
		}
   
    }
    /// <summary>
    /// 写入协议
    /// </summary>
    /// <param name="wnp"></param>
    [DoNotToLua]
    public override void Write(Net.Package.WriteNetPacket wnp)
    {
        wnp.Write((short)2019);
        wnp.Write((short)1013);

        wnp.Write(status);
		// A null sweepList is written as count 0. The length is narrowed to a short to match
		// ReadShort in Read.
		int cnt_sweepList = sweepList == null?0:sweepList.Length;
		wnp.Write((short)cnt_sweepList);
		for(int i = 0; i < cnt_sweepList;i ++)
		{
			sweepList[i].Write(wnp);
		}
    }
}

/// <summary>
/// 只开宝箱请求
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2019_CG_CHAOS_CHEST_1016 : Net.Package.ProtocolBase
{
	public C2019_CG_CHAOS_CHEST_1016()
	{
	}


	public int section_id {get;set;}//混沌战场副本编号

    /// <summary>
    /// 读取协议
    /// </summary>
    /// <param name="rnp"></param>
    [DoNotToLua]
    public override void Read(Net.Package.ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();

        // The body is a single int section_id. C2019_GC_CHAOS_CHEST sends it back after its
        // status.
        section_id=rnp.ReadInt();
   
    }
    /// <summary>
    /// 写入协议
    /// </summary>
    /// <param name="wnp"></param>
    [DoNotToLua]
    public override void Write(Net.Package.WriteNetPacket wnp)
    {
        wnp.Write((short)2019);
        wnp.Write((short)1016);

        wnp.Write(section_id);
    }
}

/// <summary>
/// 只开宝箱回应
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2019_GC_CHAOS_CHEST : Net.Package.ProtocolBase
{
	/// <summary>
	/// 2019 * 10000 + 1017 = 20191017, matching the header written below.
	/// </summary>
	public const int CmdKey = 20191017;//只开宝箱回应 1017

	public C2019_GC_CHAOS_CHEST()
	{
	}


	public short status {get;set;}//是否成功
	public int section_id {get;set;}//混沌战场副本编号

    /// <summary>
    /// 读取协议
    /// </summary>
    /// <param name="rnp"></param>
    [DoNotToLua]
    public override void Read(Net.Package.ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();

        status=rnp.ReadShort();
        section_id=rnp.ReadInt();
   
    }
    /// <summary>
    /// 写入协议
    /// </summary>
    /// <param name="wnp"></param>
    [DoNotToLua]
    public override void Write(Net.Package.WriteNetPacket wnp)
    {
        wnp.Write((short)2019);
        wnp.Write((short)1017);

        wnp.Write(status);
        wnp.Write(section_id);
    }
}
