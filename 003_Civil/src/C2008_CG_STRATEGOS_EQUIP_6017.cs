using System;using System.Net;using System.IO;using System.Text;using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

	using Net.Package;
	
/// <summary>
/// Equip or replace request. changModelId is always written, even for type 1.
/// </summary>
[System.Reflection.ObfuscationAttribute(Exclude=true)]
[CustomLuaClass]
/// <summary>
/// 军略装备
/// </summary>
public class C2008_CG_STRATEGOS_EQUIP_6017 : ProtocolBase
{
	public C2008_CG_STRATEGOS_EQUIP_6017()
	{
	}
	/// <summary>
	/// 军略模型唯一ID
	/// </summary>
	public int modelId{get;set;}
	/// <summary>
	/// 装备ID
	/// </summary>
	public int itemId{get;set;}
	/// <summary>
	/// 替换模型唯一ID
	/// </summary>
	public int changModelId{get;set;}
	/// <summary>
	/// 1、2、3
	/// </summary>
	public byte pos{get;set;}
	/// <summary>
	/// 1:装备 2:替换
	/// </summary>
	public byte type{get;set;}
	/// <summary>
	/// Read order is modelId, itemId, changModelId (three ints), then pos and type (bytes). The
	/// three ints cannot be told apart on the wire, so order is the only thing that identifies
	/// them.
	/// </summary>
	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
        //主协议ID
        rnp.ReadShort();
        //子协议ID
        rnp.ReadShort();
		//军略模型唯一ID
            modelId = rnp.ReadInt();
		//装备ID
            itemId = rnp.ReadInt();
		//替换模型唯一ID
            changModelId = rnp.ReadInt();
		//1、2、3
            pos = rnp.ReadByte();
		//1:装备 2:替换
            type = rnp.ReadByte();
	}
	/// <summary>
	/// Packet is the header, 3 ints and 2 bytes: 4 + 12 + 2 = 18 bytes.
	/// </summary>
	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		//主协议ID
        wnp.Write((short)2008);
        //子协议ID
        wnp.Write((short)6017);
        //军略模型唯一ID
            wnp.Write(modelId);
        //装备ID
            wnp.Write(itemId);
        //替换模型唯一ID
            wnp.Write(changModelId);
        //1、2、3
            wnp.Write(pos);
        //1:装备 2:替换
            wnp.Write(type);
	}
}
