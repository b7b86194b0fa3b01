/*
 * Carries one model ID for protocol 2008, sub-protocol 6007. The message is the two protocol
 * header shorts followed by a single int.
 */
using System;using System.Net;using System.IO;using System.Text;using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

	using Net.Package;
	
[System.Reflection.ObfuscationAttribute(Exclude=true)]
[CustomLuaClass]
/// <summary>
/// 升星
/// </summary>
public class C2008_CG_ADD_STAR_6007 : ProtocolBase
{
	public C2008_CG_ADD_STAR_6007()
	{
	}
	public int modelId{get;set;}
	/// <summary>
	/// Skips the two header shorts without checking them, so the caller must already have routed
	/// the packet to this class.
	/// </summary>
	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
        //主协议ID
        rnp.ReadShort();
        //子协议ID
        rnp.ReadShort();
            modelId = rnp.ReadInt();
	}
	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		//主协议ID
        wnp.Write((short)2008);
        //子协议ID
        wnp.Write((short)6007);
            wnp.Write(modelId);
	}
}
