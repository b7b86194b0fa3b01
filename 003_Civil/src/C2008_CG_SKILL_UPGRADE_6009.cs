/*
 * Encodes the 2008/6009 request, which names a model and a one-byte skill slot. These follow the
 * two header shorts in the order Read expects.
 */
using System;using System.Net;using System.IO;using System.Text;using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

	using Net.Package;
	
[System.Reflection.ObfuscationAttribute(Exclude=true)]
[CustomLuaClass]
/// <summary>
/// 军略技能升级、免费赠送
/// </summary>
public class C2008_CG_SKILL_UPGRADE_6009 : ProtocolBase
{
	public C2008_CG_SKILL_UPGRADE_6009()
	{
	}
	/// <summary>
	/// 军略模型ID
	/// </summary>
	public int modelId{get;set;}
	/// <summary>
	/// 技能位置
	/// </summary>
	public byte pos{get;set;}
	/// <summary>
	/// The header shorts are consumed and discarded, and only modelId then pos are stored. The
	/// reader must therefore be positioned at the start of the message.
	/// </summary>
	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
        //主协议ID
        rnp.ReadShort();
        //子协议ID
        rnp.ReadShort();
		//军略模型ID
            modelId = rnp.ReadInt();
		//技能位置
            pos = rnp.ReadByte();
	}
	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		//主协议ID
        wnp.Write((short)2008);
        //子协议ID
        wnp.Write((short)6009);
        //军略模型ID
            wnp.Write(modelId);
        //技能位置
            wnp.Write(pos);
	}
}
