/*
 * Encodes and decodes the garden messages: fetching its state, planting on a plot, collecting from
 * a plot, opening a plot, finishing a plot quickly and clearing one. Each request class writes
 * 2047 and an odd sub-code, and its reply uses the next even one (1001 to 1002, on up to 1011 to
 * 1012), with a CmdKey of 2047 * 10000 + that sub-code. Every reply begins with an Int16 status,
 * and every plot-specific message carries landIndex as an Int32. Read drops the two header shorts
 * and then reads the fields in the order Write emits them.
 */
using System;
using System.Reflection;
using Net.Package;

/// <summary>
/// 获取花圃情报(20471001)
/// </summary>
[CustomLuaClass]
[System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2047_CG_GET_FARM_INFO_1001 : ProtocolBase
{
	/// <summary>
	/// No body: the request is just the 2047, 1001 header.
	/// </summary>
	public C2047_CG_GET_FARM_INFO_1001()
	{
	}
	
	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
	}
	
	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((Int16)2047);
		wnp.Write((Int16)1001);
	}
}

/// <summary>
/// 获取花圃情报(20471002)
/// </summary>
[CustomLuaClass]
[System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2047_GC_GET_FARM_INFO : ProtocolBase
{
	/// <summary>
	/// 2047 * 10000 + 1002 = 20471002.
	/// </summary>
	public const int CmdKey = 20471002;
	//获取状态(0:成功;1:失败)
	public Int16 status
	{
		get;
		set;
	}
	//已开放地块数量
	public Int32 openCount
	{
		get;
		set;
	}
	public listPlant[] plantList
	{
		get;
		set;
	}
	
	public C2047_GC_GET_FARM_INFO()
	{
	}
	
	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		this.status = rnp.ReadShort();
		// openCount is read before the list and is a separate value from the plantList element
		// count that follows.
		this.openCount = rnp.ReadInt();
		// Reads an Int16 element count; each listPlant then reads itself in turn from the same
		// packet.
		Int16 key_plantListSize = rnp.ReadShort();
		//list data size
		plantList = new listPlant[key_plantListSize];
		for(Int32 i=0;i<key_plantListSize;i++)
		{
			plantList[i] = new listPlant();
			plantList[i].Read(rnp);
		}
	}
	
	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((Int16)2047);
		wnp.Write((Int16)1002);
		//获取状态(0:成功;1:失败)
		wnp.Write(this.status);
		//已开放地块数量
		wnp.Write(this.openCount);
		//list size
		Int32 plantListLength = plantList == null ? 0 : plantList.Length;
		// A null plantList is sent as count 0, so Read on the other end builds an empty array.
		wnp.Write((Int16)plantListLength);
		for(Int32 i=0;i<plantListLength;i++)
		{
			plantList[i].Write(wnp);
		}
	}
}

/// <summary>
/// 观赏种子(20471003)
/// </summary>
[CustomLuaClass]
[System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2047_CG_PLANT_SEED_1003 : ProtocolBase
{
	//地块编号(1、2、3...)
	public Int32 landIndex
	{
		get;
		set;
	}
	//观赏植物模型ID
	public Int32 seedId
	{
		get;
		set;
	}
	
	public C2047_CG_PLANT_SEED_1003()
	{
	}
	
	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		// landIndex comes first, then seedId; Write uses the same order.
		this.landIndex = rnp.ReadInt();
		this.seedId = rnp.ReadInt();
	}
	
	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((Int16)2047);
		wnp.Write((Int16)1003);
		//地块编号(1、2、3...)
		wnp.Write(this.landIndex);
		//观赏植物模型ID
		wnp.Write(this.seedId);
	}
}

/// <summary>
/// 观赏种子(20471004)
/// </summary>
[CustomLuaClass]
[System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2047_GC_PLANT_SEED : ProtocolBase
{
	public const int CmdKey = 20471004;
	//返回观赏种子(0:成功 1:地块未开放,2体力不足)
	public Int16 status
	{
		get;
		set;
	}
	//地块编号(1、2、3...)
	public Int32 landIndex
	{
		get;
		set;
	}
	//观赏植物模型ID
	public Int32 seedId
	{
		get;
		set;
	}
	//可领取次数
	public Int32 receiveCount
	{
		get;
		set;
	}
	//观赏植物成熟时间
	public Int64 endTime
	{
		get;
		set;
	}
	
	public C2047_GC_PLANT_SEED()
	{
	}
	
	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		// The reply repeats landIndex and seedId after status and adds receiveCount (Int32) and
		// endTime (Int64).
		this.status = rnp.ReadShort();
		this.landIndex = rnp.ReadInt();
		this.seedId = rnp.ReadInt();
		this.receiveCount = rnp.ReadInt();
		this.endTime = rnp.ReadLong();
	}
	
	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((Int16)2047);
		wnp.Write((Int16)1004);
		//返回观赏种子(0:成功 1:地块未开放,2体力不足)
		wnp.Write(this.status);
		//地块编号(1、2、3...)
		wnp.Write(this.landIndex);
		//观赏植物模型ID
		wnp.Write(this.seedId);
		//可领取次数
		wnp.Write(this.receiveCount);
		//观赏植物成熟时间
		wnp.Write(this.endTime);
	}
}

/// <summary>
/// 领取收益(20471005)
/// </summary>
[CustomLuaClass]
[System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2047_CG_RECEIVE_PLANT_1005 : ProtocolBase
{
	//地块编号(1、2、3...)
	public Int32 landIndex
	{
		get;
		set;
	}
	
	public C2047_CG_RECEIVE_PLANT_1005()
	{
	}
	
	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		this.landIndex = rnp.ReadInt();
	}
	
	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((Int16)2047);
		wnp.Write((Int16)1005);
		//地块编号(1、2、3...)
		wnp.Write(this.landIndex);
	}
}

/// <summary>
/// 领取成功(20471006)
/// </summary>
[CustomLuaClass]
[System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2047_GC_RECEIVE_PLANT : ProtocolBase
{
	public const int CmdKey = 20471006;
	//返回领取(0:成功 1:地块未开放)
	public Int16 status
	{
		get;
		set;
	}
	//地块编号(1、2、3...)
	public Int32 landIndex
	{
		get;
		set;
	}
	//观赏植物模型ID
	public Int32 seedId
	{
		get;
		set;
	}
	//可领取次数(不返回，都是0)
	public Int32 receiveCount
	{
		get;
		set;
	}
	//观赏植物成熟时间
	public Int64 endTime
	{
		get;
		set;
	}
	//领取次数
	public Int32 rewardCount
	{
		get;
		set;
	}
	
	public C2047_GC_RECEIVE_PLANT()
	{
	}
	
	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		// The first five fields have the same types and order as the planting reply, followed by
		// rewardCount as an extra Int32.
		this.status = rnp.ReadShort();
		this.landIndex = rnp.ReadInt();
		this.seedId = rnp.ReadInt();
		this.receiveCount = rnp.ReadInt();
		this.endTime = rnp.ReadLong();
		this.rewardCount = rnp.ReadInt();
	}
	
	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((Int16)2047);
		wnp.Write((Int16)1006);
		//返回领取(0:成功 1:地块未开放)
		wnp.Write(this.status);
		//地块编号(1、2、3...)
		wnp.Write(this.landIndex);
		//观赏植物模型ID
		wnp.Write(this.seedId);
		//可领取次数(不返回，都是0)
		wnp.Write(this.receiveCount);
		//观赏植物成熟时间
		wnp.Write(this.endTime);
		//领取次数
		wnp.Write(this.rewardCount);
	}
}

/// <summary>
/// 开通地块(20471007)
/// </summary>
[CustomLuaClass]
[System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2047_CG_OPEN_LAND_1007 : ProtocolBase
{
	/// <summary>
	/// Empty body: no plot number is sent, and the reply carries the landIndex.
	/// </summary>
	public C2047_CG_OPEN_LAND_1007()
	{
	}
	
	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
	}
	
	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((Int16)2047);
		wnp.Write((Int16)1007);
	}
}

/// <summary>
/// 开通成功(20471008)
/// </summary>
[CustomLuaClass]
[System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2047_GC_OPEN_LAND : ProtocolBase
{
	public const int CmdKey = 20471008;
	//开通状态(0:成功 1:没有钻石)
	public Int16 status
	{
		get;
		set;
	}
	//地块编号(1、2、3...)
	public Int32 landIndex
	{
		get;
		set;
	}
	
	public C2047_GC_OPEN_LAND()
	{
	}
	
	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		// status then landIndex, the same two-field layout as the quick-finish and clear replies.
		this.status = rnp.ReadShort();
		this.landIndex = rnp.ReadInt();
	}
	
	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((Int16)2047);
		wnp.Write((Int16)1008);
		//开通状态(0:成功 1:没有钻石)
		wnp.Write(this.status);
		//地块编号(1、2、3...)
		wnp.Write(this.landIndex);
	}
}

/// <summary>
/// 快速收获(20471009)
/// </summary>
[CustomLuaClass]
[System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2047_CG_QUICK_FINISH_1009 : ProtocolBase
{
	//地块编号(1、2、3...)
	public Int32 landIndex
	{
		get;
		set;
	}
	
	public C2047_CG_QUICK_FINISH_1009()
	{
	}
	
	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		// Only the plot number is sent after the header.
		this.landIndex = rnp.ReadInt();
	}
	
	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((Int16)2047);
		wnp.Write((Int16)1009);
		//地块编号(1、2、3...)
		wnp.Write(this.landIndex);
	}
}

/// <summary>
/// 快速完成成功(20471010)
/// </summary>
[CustomLuaClass]
[System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2047_GC_QUICK_FINISH : ProtocolBase
{
	public const int CmdKey = 20471010;
	//快速完成状态(0:成功 1:没有钻石 2:快速完成失败)
	public Int16 status
	{
		get;
		set;
	}
	//地块编号(1、2、3...)
	public Int32 landIndex
	{
		get;
		set;
	}
	
	public C2047_GC_QUICK_FINISH()
	{
	}
	
	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		// This layout (status, landIndex) is identical to the open-plot and clear replies, so only
		// the header sub-code tells them apart.
		this.status = rnp.ReadShort();
		this.landIndex = rnp.ReadInt();
	}
	
	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((Int16)2047);
		wnp.Write((Int16)1010);
		//快速完成状态(0:成功 1:没有钻石 2:快速完成失败)
		wnp.Write(this.status);
		//地块编号(1、2、3...)
		wnp.Write(this.landIndex);
	}
}

/// <summary>
/// 铲除(20471011)
/// </summary>
[CustomLuaClass]
[System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2047_CG_CLEAN_PLANT_1011 : ProtocolBase
{
	//地块编号(1、2、3...)
	public Int32 landIndex
	{
		get;
		set;
	}
	
	public C2047_CG_CLEAN_PLANT_1011()
	{
	}
	
	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		// As with the other plot requests, the body is just landIndex.
		this.landIndex = rnp.ReadInt();
	}
	
	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((Int16)2047);
		wnp.Write((Int16)1011);
		//地块编号(1、2、3...)
		wnp.Write(this.landIndex);
	}
}

/// <summary>
/// 铲除结果(20471012)
/// </summary>
[CustomLuaClass]
[System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2047_GC_CLEAN_PLANT : ProtocolBase
{
	public const int CmdKey = 20471012;
	//铲除状态(0:成功 1:铲除失败)
	public Int16 status
	{
		get;
		set;
	}
	//地块编号(1、2、3...)
	public Int32 landIndex
	{
		get;
		set;
	}
	
	public C2047_GC_CLEAN_PLANT()
	{
	}
	
	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		// Reads status then landIndex after skipping the 2047, 1012 header.
		this.status = rnp.ReadShort();
		this.landIndex = rnp.ReadInt();
	}
	
	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((Int16)2047);
		wnp.Write((Int16)1012);
		//铲除状态(0:成功 1:铲除失败)
		wnp.Write(this.status);
		//地块编号(1、2、3...)
		wnp.Write(this.landIndex);
	}
}
