/*
 * Holds the 2015/6708 reply to a reset: status, the rebuilt listTech array and the remaining skill
 * points. Both methods use the order status, then a short-counted list of entries, then
 * skillPoint.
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
public class C2015_GC_TECH_RESET : ProtocolBase
{
	/// <summary>
	/// 2015 * 10000 + 6708, matching the header that Write produces.
	/// </summary>
	public const int CmdKey = 20156708;
	public C2015_GC_TECH_RESET()
	{
	}
	public short status{get;set;}
	/// <summary>
	/// 科技
	/// </summary>
	public listTech[] techList{get;set;}
	/// <summary>
	/// 天赋技能点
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
                // skillPoint is read only after the last listTech entry, so an entry that misreads
                // its own length corrupts it.
                var __listTechLen = rnp.ReadShort();    //array_count;
                techList = new listTech[__listTechLen];
                for (var i=0;i<__listTechLen;i++)
                {
                    var _item = new listTech();
                    _item.Read(rnp);
                    techList[i] = _item;
                }
            }
		//天赋技能点
            skillPoint = rnp.ReadInt();
	}
	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		//主协议ID
        wnp.Write((short)2015);
        //子协议ID
        wnp.Write((short)6708);
            wnp.Write(status);
		//科技
        {
                // A null list goes out as count 0 and comes back as an empty array.
                var __listTechLen = (techList == null) ? 0 : techList.Length;
                wnp.Write((short)__listTechLen);
                for (var i=0;i<__listTechLen;i++)
                {
                    techList[i].Write(wnp);
                }
        }
		//天赋技能点
            wnp.Write(skillPoint);
	}
}
