/*
 * Encodes the body-less 2015/6707 request: just the main and sub protocol shorts, which Read skips
 * and Write emits.
 */
using System;using System.Net;using System.IO;using System.Text;using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

	using Net.Package;
	
[System.Reflection.ObfuscationAttribute(Exclude=true)]
[CustomLuaClass]
/// <summary>
/// 技能重置
/// </summary>
public class C2015_CG_TECH_RESET_6707 : ProtocolBase
{
	public C2015_CG_TECH_RESET_6707()
	{
	}
	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
        //主协议ID
        rnp.ReadShort();
        //子协议ID
        rnp.ReadShort();
	}
	/// <summary>
	/// There are no fields, so every instance produces the same bytes.
	/// </summary>
	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		//主协议ID
        wnp.Write((short)2015);
        //子协议ID
        wnp.Write((short)6707);
	}
}
