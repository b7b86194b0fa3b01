/*
 * Holds the 2015/6702 reply with the full technique tree state: status, a list of listTech
 * entries, the record type, the reset technique ID, a gold figure and skill points. Read and Write
 * share one order: status, then the list as a short count followed by each entry, then the four
 * scalars.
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
public class C2015_GC_TECH_JOIN : ProtocolBase
{
	/// <summary>
	/// 2015 * 10000 + 6702, matching the header that Write emits.
	/// </summary>
	public const int CmdKey = 20156702;
	public C2015_GC_TECH_JOIN()
	{
	}
	public short status{get;set;}
	/// <summary>
	/// 科技
	/// </summary>
	public listTech[] techList{get;set;}
	/// <summary>
	/// 0 正常  1:单次   2:全部
	/// </summary>
	public byte recordType{get;set;}
	/// <summary>
	/// 重置技能Id
	/// </summary>
	public long recordTechId{get;set;}
	/// <summary>
	/// 重置天赋金币（老版本用）
	/// </summary>
	public int resetGold{get;set;}
	/// <summary>
	/// 重置天赋技能点
	/// </summary>
	public int skillPoint{get;set;}
	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
        //主协议ID
        rnp.ReadShort();
        //子协议ID
        rnp.ReadShort();
            status = rnp.ReadShort();
		//科技
            {
                // The list sits between status and recordType, so every scalar after it depends on
                // each listTech reading exactly its own bytes.
                var __listTechLen = rnp.ReadShort();    //array_count;
                techList = new listTech[__listTechLen];
                for (var i=0;i<__listTechLen;i++)
                {
                    var _item = new listTech();
                    _item.Read(rnp);
                    techList[i] = _item;
                }
            }
		//0 正常  1:单次   2:全部
            recordType = rnp.ReadByte();
		//重置技能Id
            recordTechId = rnp.ReadLong();
		//重置天赋金币（老版本用）
            resetGold = rnp.ReadInt();
		//重置天赋技能点
            skillPoint = rnp.ReadInt();
	}
	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		//主协议ID
        wnp.Write((short)2015);
        //子协议ID
        wnp.Write((short)6702);
            // status is a short, while recordTechId later is a long and resetGold and skillPoint
            // are ints, and Read relies on these widths.
            wnp.Write(status);
		//科技
        {
                // A null techList is sent as count 0, and counts above 32767 do not survive the
                // short cast.
                var __listTechLen = (techList == null) ? 0 : techList.Length;
                wnp.Write((short)__listTechLen);
                for (var i=0;i<__listTechLen;i++)
                {
                    techList[i].Write(wnp);
                }
        }
		//0 正常  1:单次   2:全部
            wnp.Write(recordType);
		//重置技能Id
            wnp.Write(recordTechId);
		//重置天赋金钱（老版本用）
            wnp.Write(resetGold);
		//重置天赋技能点
            wnp.Write(skillPoint);
	}
}
