/*
 * Holds the 2015/6704 reply, whose only body field is a short status written after the main and
 * sub protocol shorts.
 */
using System;using System.Net;using System.IO;using System.Text;using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

	using Net.Package;
	
[System.Reflection.ObfuscationAttribute(Exclude=true)]
[CustomLuaClass]
/// <summary>
/// 技能保存 和 重置单次技能保存
/// </summary>
public class C2015_GC_TECH_RECORD : ProtocolBase
{
	/// <summary>
	/// 2015 * 10000 + 6704, the same pair that Write puts in the header.
	/// </summary>
	public const int CmdKey = 20156704;
	public C2015_GC_TECH_RECORD()
	{
	}
	public short status{get;set;}
	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
        //主协议ID
        rnp.ReadShort();
        //子协议ID
        rnp.ReadShort();
            status = rnp.ReadShort();
	}
	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		//主协议ID
        wnp.Write((short)2015);
        //子协议ID
        wnp.Write((short)6704);
            wnp.Write(status);
	}
}
