/*
 * Builds the 2015/6701 request, which has no body. Write emits only the main and sub protocol
 * shorts, and Read only consumes them.
 */
using System;using System.Net;using System.IO;using System.Text;using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

	using Net.Package;
	
[System.Reflection.ObfuscationAttribute(Exclude=true)]
[CustomLuaClass]
/// <summary>
/// 天赋树
/// </summary>
public class C2015_CG_TECH_JOIN_6701 : ProtocolBase
{
	public C2015_CG_TECH_JOIN_6701()
	{
	}
	/// <summary>
	/// Nothing follows the header, so this reads exactly two shorts.
	/// </summary>
	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
        //主协议ID
        rnp.ReadShort();
        //子协议ID
        rnp.ReadShort();
	}
	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		//主协议ID
        wnp.Write((short)2015);
        //子协议ID
        wnp.Write((short)6701);
	}
}
