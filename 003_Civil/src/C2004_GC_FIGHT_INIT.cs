/*
 * Decodes and encodes the fight-initialisation packet. Read skips the two Int16 header values,
 * then takes status, three Int32 fields and three count-prefixed lists in a fixed order, handing
 * each element to its own Read. Write emits the same sequence, starting with the header 2004 and
 * 1001, so Read and Write must stay in step field for field.
 */
using System;
using System.Reflection;
using Net.Package;

/// <summary>
/// 战斗初始化(20041001)
/// </summary>
[CustomLuaClass]
[System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2004_GC_FIGHT_INIT : ProtocolBase
{
	/// <summary>
	/// CmdKey is the two header shorts joined in decimal: 2004 * 10000 + 1001 = 20041001.
	/// </summary>
	public const int CmdKey = 20041001;
	//战斗初始化返回
	public Int16 status
	{
		get;
		set;
	}
	//地图ID
	public Int32 mapId
	{
		get;
		set;
	}
	//地图模型ID
	public Int32 mapModelId
	{
		get;
		set;
	}
	public Int32 fightType
	{
		get;
		set;
	}
	public listCampInit[] campInitList
	{
		get;
		set;
	}
	//一些客户端控制数据，主要为新手引导使用
	public listControlInit[] controlInitList
	{
		get;
		set;
	}
	//下发的IDlist
	public listIntId[] intIdList
	{
		get;
		set;
	}
	
	public C2004_GC_FIGHT_INIT()
	{
	}
	
	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		// These two shorts are the header that Write puts first (2004, 1001); they are read and
		// dropped to reach the body.
		rnp.ReadShort();
		rnp.ReadShort();
		this.status = rnp.ReadShort();
		this.mapId = rnp.ReadInt();
		this.mapModelId = rnp.ReadInt();
		this.fightType = rnp.ReadInt();
		Int16 key_campInitListSize = rnp.ReadShort();
		//list data size
		campInitList = new listCampInit[key_campInitListSize];
		for(Int32 i=0;i<key_campInitListSize;i++)
		{
			campInitList[i] = new listCampInit();
			campInitList[i].Read(rnp);
		}
		//下发客户端一些控制信息
		Int16 key_controlInitListSize = rnp.ReadShort();
		//list data size
		controlInitList = new listControlInit[key_controlInitListSize];
		for(Int32 i=0;i<key_controlInitListSize;i++)
		{
			controlInitList[i] = new listControlInit();
			controlInitList[i].Read(rnp);
		}
		//下发IDlist信息
		Int16 key_intIdListSize = rnp.ReadShort();
		//list data size
		intIdList = new listIntId[key_intIdListSize];
		for(Int32 i=0;i<key_intIdListSize;i++)
		{
			intIdList[i] = new listIntId();
			intIdList[i].Read(rnp);
		}
	}
	
	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((Int16)2004);
		wnp.Write((Int16)1001);
		//战斗初始化返回
		wnp.Write(this.status);
		//地图ID
		wnp.Write(this.mapId);
		//地图模型ID
		wnp.Write(this.mapModelId);
		wnp.Write(this.fightType);
		//list size
		Int32 campInitListLength = campInitList == null ? 0 : campInitList.Length;
		wnp.Write((Int16)campInitListLength);
		for(Int32 i=0;i<campInitListLength;i++)
		{
			campInitList[i].Write(wnp);
		}
		//list size
		Int32 controlInitListLength = controlInitList == null ? 0 : controlInitList.Length;
		wnp.Write((Int16)controlInitListLength);
		for(Int32 i=0;i<controlInitListLength;i++)
		{
			controlInitList[i].Write(wnp);
		}
		//list size
		Int32 intIdListLength = intIdList == null ? 0 : intIdList.Length;
		wnp.Write((Int16)intIdListLength);
		for(Int32 i=0;i<intIdListLength;i++)
		{
			intIdList[i].Write(wnp);
		}
	}
}
