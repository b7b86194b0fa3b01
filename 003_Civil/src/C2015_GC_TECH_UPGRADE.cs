/*
 * Holds the 2015/6706 reply to a technique upgrade: status, the upgraded technique's long ID, the
 * refreshed listTech array and a gold figure. Read and Write share this order, with the list sent
 * as a short count followed by each entry.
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
public class C2015_GC_TECH_UPGRADE : ProtocolBase
{
	/// <summary>
	/// 2015 * 10000 + 6706, the pair that Write emits.
	/// </summary>
	public const int CmdKey = 20156706;
	public C2015_GC_TECH_UPGRADE()
	{
	}
	public short status{get;set;}
	public long techId{get;set;}
	/// <summary>
	/// 科技
	/// </summary>
	public listTech[] techList{get;set;}
	/// <summary>
	/// 重置天赋金币（老版本使用）
	/// </summary>
	public int resetGold{get;set;}
	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
        //主协议ID
        rnp.ReadShort();
        //子协议ID
        rnp.ReadShort();
            status = rnp.ReadShort();
            // techId is a long here, matching the long ID sent in the 6705 request.
            techId = rnp.ReadLong();
		//科技
            {
                var __listTechLen = rnp.ReadShort();    //array_count;
                techList = new listTech[__listTechLen];
                for (var i=0;i<__listTechLen;i++)
                {
                    var _item = new listTech();
                    _item.Read(rnp);
                    techList[i] = _item;
                }
            }
		//重置天赋金币（老版本使用）
            resetGold = rnp.ReadInt();
	}
	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		//主协议ID
        wnp.Write((short)2015);
        //子协议ID
        wnp.Write((short)6706);
            wnp.Write(status);
            wnp.Write(techId);
		//科技
        {
                // A null list is written as count 0. resetGold follows the last entry, so the list
                // must be fully written first.
                var __listTechLen = (techList == null) ? 0 : techList.Length;
                wnp.Write((short)__listTechLen);
                for (var i=0;i<__listTechLen;i++)
                {
                    techList[i].Write(wnp);
                }
        }
		//重置天赋金钱（老版本使用）
            wnp.Write(resetGold);
	}
}
