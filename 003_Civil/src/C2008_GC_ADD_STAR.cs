/*
 * Holds the 2008/6008 reply to the star upgrade request: a short status and the model ID, laid out
 * after the protocol header.
 */
using System;using System.Net;using System.IO;using System.Text;using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

	using Net.Package;
	
[System.Reflection.ObfuscationAttribute(Exclude=true)]
[CustomLuaClass]
/// <summary>
/// 军略升星
/// </summary>
public class C2008_GC_ADD_STAR : ProtocolBase
{
	/// <summary>
	/// Equals 2008 * 10000 + 6008, the same main and sub IDs that Write puts in the header.
	/// </summary>
	public const int CmdKey = 20086008;
	public C2008_GC_ADD_STAR()
	{
	}
	public short status{get;set;}
	public int modelId{get;set;}
	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
        //主协议ID
        rnp.ReadShort();
        //子协议ID
        rnp.ReadShort();
            status = rnp.ReadShort();
            modelId = rnp.ReadInt();
	}
	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		//主协议ID
        wnp.Write((short)2008);
        //子协议ID
        wnp.Write((short)6008);
            wnp.Write(status);
            wnp.Write(modelId);
	}
}
