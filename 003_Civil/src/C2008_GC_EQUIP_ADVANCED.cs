using System;using System.Net;using System.IO;using System.Text;using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

	using Net.Package;
	
/// <summary>
/// Reply to 6023. level here is 4 bytes wide, unlike the byte-wide level in other replies.
/// </summary>
[System.Reflection.ObfuscationAttribute(Exclude=true)]
[CustomLuaClass]
/// <summary>
/// 军略进阶
/// </summary>
public class C2008_GC_EQUIP_ADVANCED : ProtocolBase
{
	/// <summary>
	/// 2008 * 10000 + 6024 = 20086024.
	/// </summary>
	public const int CmdKey = 20086024;
	public C2008_GC_EQUIP_ADVANCED()
	{
	}
	public short status{get;set;}
	public int modelId{get;set;}
	/// <summary>
	/// 军略第几个
	/// </summary>
	public byte pos{get;set;}
	/// <summary>
	/// 装备ID
	/// </summary>
	public int itemId{get;set;}
	/// <summary>
	/// 模型ID
	/// </summary>
	public int itemModelId{get;set;}
	/// <summary>
	/// 等级
	/// </summary>
	public int level{get;set;}
	/// <summary>
	/// 经验
	/// </summary>
	public int exp{get;set;}
	/// <summary>
	/// Reads status, modelId, pos (byte), then four ints: itemId, itemModelId, level and exp.
	/// </summary>
	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
        //主协议ID
        rnp.ReadShort();
        //子协议ID
        rnp.ReadShort();
            status = rnp.ReadShort();
            modelId = rnp.ReadInt();
		//军略第几个
            pos = rnp.ReadByte();
		//装备ID
            itemId = rnp.ReadInt();
		//模型ID
            itemModelId = rnp.ReadInt();
		//等级
            level = rnp.ReadInt();
		//经验
            exp = rnp.ReadInt();
	}
	/// <summary>
	/// Packet is 4 + 2 + 4 + 1 + 4 * 4 = 27 bytes.
	/// </summary>
	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		//主协议ID
        wnp.Write((short)2008);
        //子协议ID
        wnp.Write((short)6024);
            wnp.Write(status);
            wnp.Write(modelId);
        //军略第几个
            wnp.Write(pos);
        //装备ID
            wnp.Write(itemId);
        //模型ID
            wnp.Write(itemModelId);
        //等级
            wnp.Write(level);
        //经验
            wnp.Write(exp);
	}
}
