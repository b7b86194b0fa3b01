/*
 * Holds the 2008/6022 reply for removing an item from a slot: status, model ID and the one-byte
 * slot, after the main and sub protocol shorts.
 */
using System;using System.Net;using System.IO;using System.Text;using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

	using Net.Package;
	
[System.Reflection.ObfuscationAttribute(Exclude=true)]
[CustomLuaClass]
/// <summary>
/// 军略装备卸载
/// </summary>
public class C2008_GC_STRATEGOS_EQUIP_UNINSTALL : ProtocolBase
{
	/// <summary>
	/// 2008 * 10000 + 6022, the header pair that Write emits.
	/// </summary>
	public const int CmdKey = 20086022;
	public C2008_GC_STRATEGOS_EQUIP_UNINSTALL()
	{
	}
	public short status{get;set;}
	public int modelId{get;set;}
	public byte pos{get;set;}
	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
        //主协议ID
        rnp.ReadShort();
        //子协议ID
        rnp.ReadShort();
            // Fields are read in declaration order, and Write below must keep the same sequence
            // and widths.
            status = rnp.ReadShort();
            modelId = rnp.ReadInt();
            pos = rnp.ReadByte();
	}
	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		//主协议ID
        wnp.Write((short)2008);
        //子协议ID
        wnp.Write((short)6022);
            wnp.Write(status);
            wnp.Write(modelId);
            wnp.Write(pos);
	}
}
