/*
 * Converts the city messages of group 3036, pairing requests that carry no CmdKey with messages
 * that do. Each class writes two header shorts, 3036 and a message number, before its body. Read
 * drops those shorts and then reads the body in the same order. CmdKey packs the header as group
 * times 10000 plus message, so 3036 and 1002 give 30361002. C3036_GC_GET_CITY carries four counted
 * arrays back to back, each a short count followed by its elements, so their order must stay
 * identical in Read and Write.
 */
using System.Reflection;
using LuaInterface;
using System.Net.NetworkInformation;
using System.Net.Sockets;

/// <summary>
/// 获取城池///CMD_CITY_INFO_GET_RESPONSE
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C3036_CG_GET_CITY_1001 : Net.Package.ProtocolBase
{
	/// <summary>
	/// This request has no fields and sends only the header, 3036 and 1001.
	/// </summary>
	public C3036_CG_GET_CITY_1001()
	{
	}

    /// <summary>
    /// 读取协议
    /// </summary>
    /// <param name="rnp"></param>
    [DoNotToLua]
    public override void Read(Net.Package.ReadNetPacket rnp)
    {
        // Only the header is present, so Read consumes it and stops.
        rnp.ReadShort();
        rnp.ReadShort();
   
    }
    /// <summary>
    /// 写入协议
    /// </summary>
    /// <param name="wnp"></param>
    [DoNotToLua]
    public override void Write(Net.Package.WriteNetPacket wnp)
    {
        wnp.Write((short)3036);
        wnp.Write((short)1001);
    }
}

/// <summary>
/// 获取城池回应///CMD_CITY_INFO_GET_RESPONSE
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C3036_GC_GET_CITY : Net.Package.ProtocolBase
{
	/// <summary>
	/// 3036 * 10000 + 1002 = 30361002, matching the header written below.
	/// </summary>
	public const int CmdKey = 30361002;//获取城池回应 1002

	public C3036_GC_GET_CITY()
	{
	}


	public short status {get;set;}//成功
	public int currentCity {get;set;}//当前城池Id
	public int leftTotalPraiseCount {get;set;}//剩余点赞次数
	public listCityGroup[] cityGroupList {get;set;}//小城分组列表
	public listCityDungeon[] cityDungeonList {get;set;}//小城副本列表
	public listCity[] citysList {get;set;}//每座小城信息
	public cityChestList[] cityChestList {get;set;}

    /// <summary>
    /// 读取协议
    /// </summary>
    /// <param name="rnp"></param>
    [DoNotToLua]
    public override void Read(Net.Package.ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();

        // Three scalars come first, followed by four lists in a fixed order: groups, dungeons,
        // cities and chests. For counts of 2, 0, 3 and 1, the reader makes two listCityGroup
        // reads, none for dungeons, three listCity reads and one cityChestList read, in that
        // order.
        status=rnp.ReadShort();
        currentCity=rnp.ReadInt();
        leftTotalPraiseCount=rnp.ReadInt();
		// Each list's count is read immediately before its own elements, so a mistake in one
		// list's element layout corrupts every list after it.
		int cnt_cityGroupList = rnp.ReadShort();
		cityGroupList = new listCityGroup[cnt_cityGroupList];
		for(int i = 0; i < cnt_cityGroupList;i ++)
		{
			cityGroupList[i] = new listCityGroup();
			cityGroupList[i].Read(rnp);
		}
		int cnt_cityDungeonList = rnp.ReadShort();
		cityDungeonList = new listCityDungeon[cnt_cityDungeonList];
		for(int i = 0; i < cnt_cityDungeonList;i ++)
		{
			cityDungeonList[i] = new listCityDungeon();
			cityDungeonList[i].Read(rnp);
		}
		int cnt_citysList = rnp.ReadShort();
		citysList = new listCity[cnt_citysList];
		for(int i = 0; i < cnt_citysList;i ++)
		{
			citysList[i] = new listCity();
			citysList[i].Read(rnp);
		}
		 // The property shares its name with its element type. this.cityChestList refers to the
		 // property, while new cityChestList[...] and new cityChestList() refer to the type.
		 int  cnt_cityChestList= rnp.ReadShort();
		this.cityChestList= new  cityChestList[cnt_cityChestList];
		for(int i = 0; i <  cnt_cityChestList;i ++)
		{
			this.cityChestList[i] = new  cityChestList();
			this.cityChestList[i].Read(rnp);
		}
   
    }
    /// <summary>
    /// 写入协议
    /// </summary>
    /// <param name="wnp"></param>
    [DoNotToLua]
    public override void Write(Net.Package.WriteNetPacket wnp)
    {
        wnp.Write((short)3036);
        wnp.Write((short)1002);

        wnp.Write(status);
        wnp.Write(currentCity);
        wnp.Write(leftTotalPraiseCount);
		// Each list is handled independently: a null list becomes count 0, and the lists that
		// follow are still written.
		int cnt_cityGroupList = cityGroupList == null?0:cityGroupList.Length;
		wnp.Write((short)cnt_cityGroupList);
		for(int i = 0; i < cnt_cityGroupList;i ++)
		{
			cityGroupList[i].Write(wnp);
		}
		int cnt_cityDungeonList = cityDungeonList == null?0:cityDungeonList.Length;
		wnp.Write((short)cnt_cityDungeonList);
		for(int i = 0; i < cnt_cityDungeonList;i ++)
		{
			cityDungeonList[i].Write(wnp);
		}
		int cnt_citysList = citysList == null?0:citysList.Length;
		wnp.Write((short)cnt_citysList);
		for(int i = 0; i < cnt_citysList;i ++)
		{
			citysList[i].Write(wnp);
		}
		 // The chest list goes last, mirroring its position in Read.
		 int  cnt_cityChestList= this.cityChestList == null?0:this.cityChestList.Length;
		wnp.Write((short)cnt_cityChestList);
		for(int i = 0; i < cnt_cityChestList;i ++)
		{
			 this.cityChestList[i].Write(wnp);
		}
    }
}

/// <summary>
/// 探险开始///CMD_CITY_EXPLORE_REQUEST
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C3036_CG_EXPLORE_1003 : Net.Package.ProtocolBase
{
	public C3036_CG_EXPLORE_1003()
	{
	}


	public int id {get;set;}//要探险的城池ID

    /// <summary>
    /// 读取协议
    /// </summary>
    /// <param name="rnp"></param>
    [DoNotToLua]
    public override void Read(Net.Package.ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();

        // The body is the single int id of the city to explore.
        id=rnp.ReadInt();
   
    }
    /// <summary>
    /// 写入协议
    /// </summary>
    /// <param name="wnp"></param>
    [DoNotToLua]
    public override void Write(Net.Package.WriteNetPacket wnp)
    {
        wnp.Write((short)3036);
        wnp.Write((short)1003);

        wnp.Write(id);
    }
}

/// <summary>
/// 探险开始回应///CMD_CITY_EXPLORE_RESPONSE
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C3036_GC_EXPLORE : Net.Package.ProtocolBase
{
	public const int CmdKey = 30361004;//探险开始回应 1004

	public C3036_GC_EXPLORE()
	{
	}


	public short status {get;set;}//成功, 没有远征队列 2.没有远征队列也没有免费探险次数 6.探险重复
	public int id {get;set;}//要探险的城池ID

    /// <summary>
    /// 读取协议
    /// </summary>
    /// <param name="rnp"></param>
    [DoNotToLua]
    public override void Read(Net.Package.ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();

        // status is followed by the same int id that the request sent.
        status=rnp.ReadShort();
        id=rnp.ReadInt();
   
    }
    /// <summary>
    /// 写入协议
    /// </summary>
    /// <param name="wnp"></param>
    [DoNotToLua]
    public override void Write(Net.Package.WriteNetPacket wnp)
    {
        wnp.Write((short)3036);
        wnp.Write((short)1004);

        wnp.Write(status);
        wnp.Write(id);
    }
}

/// <summary>
/// 挑战城池副本///CMD_CITY_DUNGEON_REQUEST
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C3036_CG_CITY_DUNGEON_1005 : Net.Package.ProtocolBase
{
	public C3036_CG_CITY_DUNGEON_1005()
	{
	}


	public int cityDungeon {get;set;}//城池副本ID

    /// <summary>
    /// 读取协议
    /// </summary>
    /// <param name="rnp"></param>
    [DoNotToLua]
    public override void Read(Net.Package.ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();

        // The body is a single int cityDungeon.
        cityDungeon=rnp.ReadInt();
   
    }
    /// <summary>
    /// 写入协议
    /// </summary>
    /// <param name="wnp"></param>
    [DoNotToLua]
    public override void Write(Net.Package.WriteNetPacket wnp)
    {
        wnp.Write((short)3036);
        wnp.Write((short)1005);

        wnp.Write(cityDungeon);
    }
}

/// <summary>
/// 挑战城池副本回应///CMD_CITY_DUNGEON_RESPONSE
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C3036_GC_CITY_DUNGEON : Net.Package.ProtocolBase
{
	/// <summary>
	/// 3036 * 10000 + 1006 = 30361006, matching the header written below.
	/// </summary>
	public const int CmdKey = 30361006;//挑战城池副本回应 1006

	public C3036_GC_CITY_DUNGEON()
	{
	}


	public short status {get;set;}//成功
	public int cityDungeon {get;set;}//城池副本ID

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
        cityDungeon=rnp.ReadInt();
   
    }
    /// <summary>
    /// 写入协议
    /// </summary>
    /// <param name="wnp"></param>
    [DoNotToLua]
    public override void Write(Net.Package.WriteNetPacket wnp)
    {
        wnp.Write((short)3036);
        wnp.Write((short)1006);

        wnp.Write(status);
        wnp.Write(cityDungeon);
    }
}

/// <summary>
/// 城池副本结果///CMD_CITY_DUNGEON_GET_RESULT_RESPONSE
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C3036_GC_CITY_DUNGEON_RESULT : Net.Package.ProtocolBase
{
	public const int CmdKey = 30361007;//城池副本结果 1007

	public C3036_GC_CITY_DUNGEON_RESULT()
	{
	}


	public short status {get;set;}//成功
	public int cityDungeon {get;set;}//城池副本ID
	public byte result {get;set;}//结果，0.失败 1.成功

    /// <summary>
    /// 读取协议
    /// </summary>
    /// <param name="rnp"></param>
    [DoNotToLua]
    public override void Read(Net.Package.ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();

        // There are three body fields: status, the int cityDungeon, and a closing result byte.
        status=rnp.ReadShort();
        cityDungeon=rnp.ReadInt();
        result=rnp.ReadByte();
   
    }
    /// <summary>
    /// 写入协议
    /// </summary>
    /// <param name="wnp"></param>
    [DoNotToLua]
    public override void Write(Net.Package.WriteNetPacket wnp)
    {
        wnp.Write((short)3036);
        wnp.Write((short)1007);

        wnp.Write(status);
        wnp.Write(cityDungeon);
        wnp.Write(result);
    }
}

/// <summary>
/// 扫荡请求///CMD_CITY_SWEEP_REQUEST
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C3036_CG_CITY_SWEEP_1008 : Net.Package.ProtocolBase
{
	public C3036_CG_CITY_SWEEP_1008()
	{
	}


	public int city {get;set;}//小城ID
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

        // The request body is city as an int, then times as a short. C3036_GC_CITY_SWEEP repeats
        // the same pair after its status.
        city=rnp.ReadInt();
        times=rnp.ReadShort();
   
    }
    /// <summary>
    /// 写入协议
    /// </summary>
    /// <param name="wnp"></param>
    [DoNotToLua]
    public override void Write(Net.Package.WriteNetPacket wnp)
    {
        wnp.Write((short)3036);
        wnp.Write((short)1008);

        wnp.Write(city);
        wnp.Write(times);
    }
}

/// <summary>
/// 扫荡回应///CMD_CITY_SWEEP_RESPONSE
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C3036_GC_CITY_SWEEP : Net.Package.ProtocolBase
{
	/// <summary>
	/// 3036 * 10000 + 1009 = 30361009, matching the header written below.
	/// </summary>
	public const int CmdKey = 30361009;//扫荡回应 1009

	public C3036_GC_CITY_SWEEP()
	{
	}


	public short status {get;set;}//成功
	public int city {get;set;}//小城ID
	public short times {get;set;}//扫荡次数
	public listCitySweep[] citySweepList {get;set;}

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
        city=rnp.ReadInt();
        times=rnp.ReadShort();
		// The sweep list comes after times, as a short count followed by each listCitySweep. A
		// count of 0 yields an empty array.
		int cnt_citySweepList = rnp.ReadShort();
		citySweepList = new listCitySweep[cnt_citySweepList];
		for(int i = 0; i < cnt_citySweepList;i ++)
		{
			citySweepList[i] = new listCitySweep();
			citySweepList[i].Read(rnp);
		}
   
    }
    /// <summary>
    /// 写入协议
    /// </summary>
    /// <param name="wnp"></param>
    [DoNotToLua]
    public override void Write(Net.Package.WriteNetPacket wnp)
    {
        wnp.Write((short)3036);
        wnp.Write((short)1009);

        wnp.Write(status);
        wnp.Write(city);
        wnp.Write(times);
		// A null citySweepList is written as count 0, and the length is narrowed to a short to
		// match ReadShort in Read.
		int cnt_citySweepList = citySweepList == null?0:citySweepList.Length;
		wnp.Write((short)cnt_citySweepList);
		for(int i = 0; i < cnt_citySweepList;i ++)
		{
			citySweepList[i].Write(wnp);
		}
    }
}

/// <summary>
/// 城池副本星级变更///CMD_CITY_DUNGEON_CHANGE_STAR_RESPONSE
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C3036_GC_UPDATE_CITY_DUN_STAR : Net.Package.ProtocolBase
{
	public const int CmdKey = 30361010;//城池副本星级变更 1010

	public C3036_GC_UPDATE_CITY_DUN_STAR()
	{
	}


	public short status {get;set;}//成功
	public int cityDungeon {get;set;}//城池副本ID
	public byte star {get;set;}//新星级，0.1星 1.2星 3.满星

    /// <summary>
    /// 读取协议
    /// </summary>
    /// <param name="rnp"></param>
    [DoNotToLua]
    public override void Read(Net.Package.ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();

        // The body is status, then the int cityDungeon, then a single star byte, in the same order
        // Write uses below.
        status=rnp.ReadShort();
        cityDungeon=rnp.ReadInt();
        star=rnp.ReadByte();
   
    }
    /// <summary>
    /// 写入协议
    /// </summary>
    /// <param name="wnp"></param>
    [DoNotToLua]
    public override void Write(Net.Package.WriteNetPacket wnp)
    {
        wnp.Write((short)3036);
        wnp.Write((short)1010);

        // This order mirrors Read above, and star is the last field in the packet.
        wnp.Write(status);
        wnp.Write(cityDungeon);
        wnp.Write(star);
    }
}
