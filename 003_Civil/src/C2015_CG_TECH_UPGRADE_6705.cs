/*
 * Encodes the 2015/6705 request, which carries one long technique ID after the main and sub
 * protocol shorts.
 */
using System;using System.Net;using System.IO;using System.Text;using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

	using Net.Package;
	
[System.Reflection.ObfuscationAttribute(Exclude=true)]
[CustomLuaClass]
/// <summary>
/// 技能升级
/// </summary>
public class C2015_CG_TECH_UPGRADE_6705 : ProtocolBase
{
	public C2015_CG_TECH_UPGRADE_6705()
	{
	}
	/// <summary>
	/// 技能Id
	/// </summary>
	public long techId{get;set;}
	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
        //主协议ID
        rnp.ReadShort();
        //子协议ID
        rnp.ReadShort();
		//技能Id
            techId = rnp.ReadLong();
	}
	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		//主协议ID
        wnp.Write((short)2015);
        //子协议ID
        wnp.Write((short)6705);
            // techId is written as a long, matching the ReadLong in Read, and that width is part
            // of the layout both sides rely on.
            wnp.Write(techId);
	}
}
