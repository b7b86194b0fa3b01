/*
 * Encodes the 2008/6021 request, which names a model and the one-byte slot to clear. It uses the
 * same header-then-fields layout in both Read and Write.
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
public class C2008_CG_STRATEGOS_EQUIP_UNINSTALL_6021 : ProtocolBase
{
	public C2008_CG_STRATEGOS_EQUIP_UNINSTALL_6021()
	{
	}
	/// <summary>
	/// 军略模型唯一ID
	/// </summary>
	public int modelId{get;set;}
	/// <summary>
	/// 1、2、3
	/// </summary>
	public byte pos{get;set;}
	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
        //主协议ID
        rnp.ReadShort();
        //子协议ID
        rnp.ReadShort();
		//军略模型唯一ID
            modelId = rnp.ReadInt();
		//1、2、3
            pos = rnp.ReadByte();
	}
	/// <summary>
	/// pos is a byte, so slot values above 255 cannot be sent. The 1、2、3 comment lists the expected
	/// values, but nothing in this method checks them.
	/// </summary>
	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		//主协议ID
        wnp.Write((short)2008);
        //子协议ID
        wnp.Write((short)6021);
        //军略模型唯一ID
            wnp.Write(modelId);
        //1、2、3
            wnp.Write(pos);
	}
}
