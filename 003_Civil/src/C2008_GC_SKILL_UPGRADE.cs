/*
 * Holds the 2008/6010 reply to a skill upgrade: status, model ID and the one-byte skill slot, in
 * the same order for Read and Write.
 */
using System;using System.Net;using System.IO;using System.Text;using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

	using Net.Package;
	
[System.Reflection.ObfuscationAttribute(Exclude=true)]
[CustomLuaClass]
/// <summary>
/// 军略技能升级
/// </summary>
public class C2008_GC_SKILL_UPGRADE : ProtocolBase
{
	/// <summary>
	/// 2008 * 10000 + 6010, the same pair that Write puts in the header.
	/// </summary>
	public const int CmdKey = 20086010;
	public C2008_GC_SKILL_UPGRADE()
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
            // status is a short, unlike pos, which is a single byte, and these widths must match
            // the sender.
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
        wnp.Write((short)6010);
            wnp.Write(status);
            wnp.Write(modelId);
            wnp.Write(pos);
	}
}
