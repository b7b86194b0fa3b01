/*
 * Holds the 2008/6018 reply for equipping an item: status, model ID, item ID, item model ID, a
 * one-byte quality, an int sword value and a one-byte slot. Read and Write walk these fields in
 * one fixed order.
 */
using System;using System.Net;using System.IO;using System.Text;using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

	using Net.Package;
	
[System.Reflection.ObfuscationAttribute(Exclude=true)]
[CustomLuaClass]
/// <summary>
/// 军略装备返回
/// </summary>
public class C2008_GC_STRATEGOS_EQUIP : ProtocolBase
{
	/// <summary>
	/// 2008 * 10000 + 6018, matching the header that Write produces.
	/// </summary>
	public const int CmdKey = 20086018;
	public C2008_GC_STRATEGOS_EQUIP()
	{
	}
	public short status{get;set;}
	public int modelId{get;set;}
	public int itemId{get;set;}
	public int itemModelId{get;set;}
	public byte quality{get;set;}
	public int sword{get;set;}
	public byte pos{get;set;}
	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
        //主协议ID
        rnp.ReadShort();
        //子协议ID
        rnp.ReadShort();
            status = rnp.ReadShort();
            modelId = rnp.ReadInt();
            itemId = rnp.ReadInt();
            itemModelId = rnp.ReadInt();
            // quality and pos are bytes placed among ints, so moving either one changes the offset
            // of every field after it.
            quality = rnp.ReadByte();
            sword = rnp.ReadInt();
            pos = rnp.ReadByte();
	}
	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		//主协议ID
        wnp.Write((short)2008);
        //子协议ID
        wnp.Write((short)6018);
            wnp.Write(status);
            wnp.Write(modelId);
            wnp.Write(itemId);
            wnp.Write(itemModelId);
            wnp.Write(quality);
            wnp.Write(sword);
            wnp.Write(pos);
	}
}
