/*
 * Serializes the lineup messages. One request sends a battle handle, another sends a leader model
 * ID, the handle and a card list, and a reply echoes those plus a status and a sword count. The
 * requests use sub-codes 8100 and 8101 under 2052; only the reply, at 8102, has a CmdKey. Each
 * Read mirrors its own Write, and the request and reply layouts differ.
 */
using System;
using System.Reflection;
using Net.Package;

/// <summary>
/// 出战(20528100)
/// </summary>
[CustomLuaClass]
[System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2052_CG_EMBATTLE_FIGHT_8100 : ProtocolBase
{
	//战斗句柄
	public Int32 battleHandlerId
	{
		get;
		set;
	}
	
	public C2052_CG_EMBATTLE_FIGHT_8100()
	{
	}
	
	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		// The body is only the Int32 handle.
		this.battleHandlerId = rnp.ReadInt();
	}
	
	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((Int16)2052);
		wnp.Write((Int16)8100);
		//战斗句柄
		wnp.Write(this.battleHandlerId);
	}
}

/// <summary>
/// 更换列表(20528101)
/// </summary>
[CustomLuaClass]
[System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2052_CG_EMBATTLE_UPDATE_8101 : ProtocolBase
{
	//当前主帅模型ID
	public Int32 strategosModelId
	{
		get;
		set;
	}
	//战斗句柄
	public Int32 battleHandlerId
	{
		get;
		set;
	}
	public listCardModelId[] cardModelIdList
	{
		get;
		set;
	}
	
	public C2052_CG_EMBATTLE_UPDATE_8101()
	{
	}
	
	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		// The leader ID precedes the handle here, and Write keeps the same order.
		this.strategosModelId = rnp.ReadInt();
		this.battleHandlerId = rnp.ReadInt();
		//阵法信息
		Int16 key_cardModelIdList = rnp.ReadShort();
		//list data size
		cardModelIdList = new listCardModelId[key_cardModelIdList];
		// Loops over the Int16 count just read, letting each listCardModelId decode itself.
		for(Int32 i=0;i<key_cardModelIdList;i++)
		{
			cardModelIdList[i] = new listCardModelId();
			cardModelIdList[i].Read(rnp);
		}
	}
	
	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((Int16)2052);
		wnp.Write((Int16)8101);
		//当前主帅模型ID
		wnp.Write(this.strategosModelId);
		//战斗句柄
		wnp.Write(this.battleHandlerId);
		//list size
		Int32 cardModelIdListLength = cardModelIdList == null ? 0 : cardModelIdList.Length;
		// A null cardModelIdList is written as count 0.
		wnp.Write((Int16)cardModelIdListLength);
		for(Int32 i=0;i<cardModelIdListLength;i++)
		{
			cardModelIdList[i].Write(wnp);
		}
	}
}

/// <summary>
/// 阵型更新(20528102)
/// </summary>
[CustomLuaClass]
[System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2052_GC_EMBATTLE_UPDATE : ProtocolBase
{
	public const int CmdKey = 20528102;
	//更换结果(0:成功 1：失败)
	public Int16 status
	{
		get;
		set;
	}
	//当前主帅模型ID
	public Int32 strategosModelId
	{
		get;
		set;
	}
	//战斗句柄
	public Int32 battleHandlerId
	{
		get;
		set;
	}
	//当前装备玄请宝剑数量
	public Int32 synthesisSword
	{
		get;
		set;
	}
	public listCardModelId[] cardModelIdList
	{
		get;
		set;
	}
	
	public C2052_GC_EMBATTLE_UPDATE()
	{
	}
	
	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		// The reply puts status before and synthesisSword after the request's two Int32 fields, so
		// the two classes cannot share a reader.
		this.status = rnp.ReadShort();
		this.strategosModelId = rnp.ReadInt();
		this.battleHandlerId = rnp.ReadInt();
		this.synthesisSword = rnp.ReadInt();
		//阵法信息
		Int16 key_cardModelIdList = rnp.ReadShort();
		//list data size
		cardModelIdList = new listCardModelId[key_cardModelIdList];
		for(Int32 i=0;i<key_cardModelIdList;i++)
		{
			cardModelIdList[i] = new listCardModelId();
			cardModelIdList[i].Read(rnp);
		}
	}
	
	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((Int16)2052);
		wnp.Write((Int16)8102);
		//更换结果(0:成功 1：失败)
		wnp.Write(this.status);
		//当前主帅模型ID
		wnp.Write(this.strategosModelId);
		//战斗句柄
		wnp.Write(this.battleHandlerId);
		//当前装备玄请宝剑数量
		wnp.Write(this.synthesisSword);
		//list size
		Int32 cardModelIdListLength = cardModelIdList == null ? 0 : cardModelIdList.Length;
		// The card list gets the same null-as-zero handling as in the request.
		wnp.Write((Int16)cardModelIdListLength);
		for(Int32 i=0;i<cardModelIdListLength;i++)
		{
			cardModelIdList[i].Write(wnp);
		}
	}
}
