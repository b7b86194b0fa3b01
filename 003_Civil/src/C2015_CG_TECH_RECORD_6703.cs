using System;using System.Net;using System.IO;using System.Text;using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

	using Net.Package;
	
/// <summary>
/// Save request. techId is a long, so it takes 8 bytes on the wire.
/// </summary>
[System.Reflection.ObfuscationAttribute(Exclude=true)]
[CustomLuaClass]
/// <summary>
/// 技能保存 和 重置单次技能保存
/// </summary>
public class C2015_CG_TECH_RECORD_6703 : ProtocolBase
{
	public C2015_CG_TECH_RECORD_6703()
	{
	}
	/// <summary>
	/// 技能Id
	/// </summary>
	public long techId{get;set;}
	/// <summary>
	/// 0:天赋技能点自动增长 1：重置技能
	/// </summary>
	public byte type{get;set;}
	/// <summary>
	/// Reads techId (8 bytes), then the type byte.
	/// </summary>
	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
        //主协议ID
        rnp.ReadShort();
        //子协议ID
        rnp.ReadShort();
		//技能Id
            techId = rnp.ReadLong();
		//0:天赋技能点自动增长 1：重置技能
            type = rnp.ReadByte();
	}
	/// <summary>
	/// Packet is the 2015/6703 header, a long and a byte, 13 bytes in total.
	/// </summary>
	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		//主协议ID
        wnp.Write((short)2015);
        //子协议ID
        wnp.Write((short)6703);
            wnp.Write(techId);
		//0:天赋技能点自动增长 1：重置技能
            wnp.Write(type);
	}
}
