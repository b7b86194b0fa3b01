/*
 * Serializes the escort messages: an empty open request (1001) is answered by a summary with
 * counters, a cooldown time and an escort list (1002). A request naming a model ID (1003) is
 * answered by a bare status (1004). A result message (1005) has no request class here. Each body
 * follows the 2061 header and is read in the order it is written.
 */
using System;
using System.Reflection;
using Net.Package;

/// <summary>
/// 镖局开启(20611001)
/// </summary>
[CustomLuaClass]
[System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2061_CG_ESCORT_SYSTEM_1001 : ProtocolBase
{
	/// <summary>
	/// Empty body; only the 2061, 1001 header is sent.
	/// </summary>
	public C2061_CG_ESCORT_SYSTEM_1001()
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
		wnp.Write((Int16)2061);
		wnp.Write((Int16)1001);
	}
}

/// <summary>
/// 镖局开启返回(20611002)
/// </summary>
[CustomLuaClass]
[System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2061_GC_ESCORT_SYSTEM : ProtocolBase
{
	/// <summary>
	/// 2061 * 10000 + 1002 = 20611002.
	/// </summary>
	public const int CmdKey = 20611002;
	//镖局开启是否成功：不成功2; 2级以上可开启1; 开启结果0
	public Int16 status
	{
		get;
		set;
	}
	//历经次数 VIP+剩余
	public Int32 times
	{
		get;
		set;
	}
	//免费次数
	public Int32 freeTimes
	{
		get;
		set;
	}
	//镖局时间
	public Int64 cdTime
	{
		get;
		set;
	}
	public listEcscort[] ecscortList
	{
		get;
		set;
	}
	
	public C2061_GC_ESCORT_SYSTEM()
	{
	}
	
	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		this.status = rnp.ReadShort();
		this.times = rnp.ReadInt();
		this.freeTimes = rnp.ReadInt();
		// cdTime is an Int64 while times and freeTimes are Int32, so its place after them fixes
		// where the list count begins.
		this.cdTime = rnp.ReadLong();
		// Reads an Int16 count, then one listEcscort per element, each decoding itself.
		Int16 key_ecscortListSize = rnp.ReadShort();
		//list data size
		ecscortList = new listEcscort[key_ecscortListSize];
		for(Int32 i=0;i<key_ecscortListSize;i++)
		{
			ecscortList[i] = new listEcscort();
			ecscortList[i].Read(rnp);
		}
	}
	
	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((Int16)2061);
		wnp.Write((Int16)1002);
		//镖局开启是否成功：不成功2; 2级以上可开启1; 开启结果0
		wnp.Write(this.status);
		//历经次数 VIP+剩余
		wnp.Write(this.times);
		//免费次数
		wnp.Write(this.freeTimes);
		//镖局时间
		wnp.Write(this.cdTime);
		//list size
		Int32 ecscortListLength = ecscortList == null ? 0 : ecscortList.Length;
		// A null ecscortList goes out as count 0.
		wnp.Write((Int16)ecscortListLength);
		for(Int32 i=0;i<ecscortListLength;i++)
		{
			ecscortList[i].Write(wnp);
		}
	}
}

/// <summary>
/// 押镖(20611003)
/// </summary>
[CustomLuaClass]
[System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2061_CG_ESCORT_DUN_1003 : ProtocolBase
{
	//镖局模型ID
	public Int32 modelId
	{
		get;
		set;
	}
	
	public C2061_CG_ESCORT_DUN_1003()
	{
	}
	
	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		// The body is just modelId.
		this.modelId = rnp.ReadInt();
	}
	
	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((Int16)2061);
		wnp.Write((Int16)1003);
		//镖局模型ID
		wnp.Write(this.modelId);
	}
}

/// <summary>
/// 押镖返回(20611004)
/// </summary>
[CustomLuaClass]
[System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2061_GC_ESCORT_DUN : ProtocolBase
{
	public const int CmdKey = 20611004;
	//押镖操作是否成功(0:成功 1:失败 2:次数不足 3 镖局等级CD时间在运镖)
	public Int16 status
	{
		get;
		set;
	}
	
	public C2061_GC_ESCORT_DUN()
	{
	}
	
	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		// Only status is carried; unlike the result message at 1005, this reply does not echo the
		// model ID.
		this.status = rnp.ReadShort();
	}
	
	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((Int16)2061);
		wnp.Write((Int16)1004);
		//押镖操作是否成功(0:成功 1:失败 2:次数不足 3 镖局等级CD时间在运镖)
		wnp.Write(this.status);
	}
}

/// <summary>
/// 押镖结果返回(20611005)
/// </summary>
[CustomLuaClass]
[System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2061_GC_ESCORT_DUN_RESULT : ProtocolBase
{
	public const int CmdKey = 20611005;
	//镖局结果是否确认成功(0:未知 1:成功 3 失败)
	public Int16 status
	{
		get;
		set;
	}
	//镖局模型ID
	public Int32 modelId
	{
		get;
		set;
	}
	//是否成功取得镖局结果
	public Byte fightResult
	{
		get;
		set;
	}
	
	public C2061_GC_ESCORT_DUN_RESULT()
	{
	}
	
	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		// Reads status (Int16), modelId (Int32) and fightResult (Byte), in the same order Write
		// uses.
		this.status = rnp.ReadShort();
		this.modelId = rnp.ReadInt();
		this.fightResult = rnp.ReadByte();
	}
	
	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((Int16)2061);
		wnp.Write((Int16)1005);
		//镖局结果是否确认成功(0:未知 1:成功 3 失败)
		wnp.Write(this.status);
		//镖局模型ID
		wnp.Write(this.modelId);
		//是否成功取得镖局结果
		wnp.Write(this.fightResult);
	}
}
