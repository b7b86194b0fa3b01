/*
 * Describes the 2008/6005 message, which carries a full model record: status, ID, star, level,
 * sword value, experience figures and three nested lists for attributes, skill slots and
 * equipment. Read and Write share one fixed layout: scalars first in declaration order, then each
 * list as a short count followed by entries that serialise themselves. Nothing in the stream marks
 * field boundaries, so both methods must change together.
 */
using System;using System.Net;using System.IO;using System.Text;using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

	using Net.Package;
	
[System.Reflection.ObfuscationAttribute(Exclude=true)]
[CustomLuaClass]
/// <summary>
/// 添加军略
/// </summary>
public class C2008_GC_ADD_STRATEGOS : ProtocolBase
{
	/// <summary>
	/// 20086005 is 2008 * 10000 + 6005, matching the header this class writes.
	/// </summary>
	public const int CmdKey = 20086005;
	public C2008_GC_ADD_STRATEGOS()
	{
	}
	/// <summary>
	/// 状态码
    /// 1：使用成功
    /// 2：模型不存在
    /// 3：消耗卡牌不够
    /// 4：技能位置无效
    /// </summary>
	public short status{get;set;}
	/// <summary>
	/// 本方法生成model唯一ID
	/// </summary>
	public int modelId{get;set;}
	/// <summary>
	/// 星级
	/// </summary>
	public byte star{get;set;}
	/// <summary>
	/// 等级
	/// </summary>
	public byte level{get;set;}
	/// <summary>
	/// 饰剑值
	/// </summary>
	public int sword{get;set;}
	/// <summary>
	/// 军略经验值
	/// </summary>
	public int exp{get;set;}
	/// <summary>
	/// 升级经验值
	/// </summary>
	public int levelUpExp{get;set;}
	/// <summary>
	/// 属性列表
	/// </summary>
	public listAttr[] attrList{get;set;}
	/// <summary>
	/// 军略技能槽位信息列表  空:若未激活该槽位，槽位开放需要主角等级
	/// </summary>
	public listStrategosPos[] strategosPosList{get;set;}
	/// <summary>
	/// 军略穿戴信息列表
	/// </summary>
	public listStrategosEquips[] strategosEquipsList{get;set;}
	/// <summary>
	/// The header shorts are skipped unchecked. star and level are single bytes, while sword, exp
	/// and levelUpExp are ints, so the widths here must match the sender exactly.
	/// </summary>
	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
        //主协议ID
        rnp.ReadShort();
        //子协议ID
        rnp.ReadShort();
		//状态码
            status = rnp.ReadShort();
		//本方法生成model唯一ID
            modelId = rnp.ReadInt();
		//星级
            star = rnp.ReadByte();
		//等级
            level = rnp.ReadByte();
		//饰剑值
            sword = rnp.ReadInt();
		//军略经验值
            exp = rnp.ReadInt();
		//升级经验值
            levelUpExp = rnp.ReadInt();
		//属性列表
            {
                // Lists are read strictly in the order attributes, slots, equipment. Each loop
                // leaves the reader just past its last entry, which is where the next count
                // starts.
                var __listAttrLen = rnp.ReadShort();    //array_count;
                attrList = new listAttr[__listAttrLen];
                for (var i=0;i<__listAttrLen;i++)
                {
                    var _item = new listAttr();
                    _item.Read(rnp);
                    attrList[i] = _item;
                }
            }
		//军略技能槽位信息列表  空:若未激活该槽位，槽位开放需要主角等级
            {
                // An empty slot list arrives as count 0 and produces a zero-length array, never
                // null.
                var __listStrategosPosLen = rnp.ReadShort();    //array_count;
                strategosPosList = new listStrategosPos[__listStrategosPosLen];
                for (var i=0;i<__listStrategosPosLen;i++)
                {
                    var _item = new listStrategosPos();
                    _item.Read(rnp);
                    strategosPosList[i] = _item;
                }
            }
		//军略穿戴信息列表
            {
                // A negative count from the stream would make the array allocation throw before
                // any entry is read.
                var __listStrategosEquipsLen = rnp.ReadShort();    //array_count;
                strategosEquipsList = new listStrategosEquips[__listStrategosEquipsLen];
                for (var i=0;i<__listStrategosEquipsLen;i++)
                {
                    var _item = new listStrategosEquips();
                    _item.Read(rnp);
                    strategosEquipsList[i] = _item;
                }
            }
	}
	/// <summary>
	/// Write mirrors Read field for field. A property left at its default still takes its full
	/// width, so an unset star, for example, is sent as a zero byte.
	/// </summary>
	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		//主协议ID
        wnp.Write((short)2008);
        //子协议ID
        wnp.Write((short)6005);
        //状态码
            wnp.Write(status);
        //本方法生成model唯一ID
            wnp.Write(modelId);
        //星级
            wnp.Write(star);
        //等级
            wnp.Write(level);
        //饰剑值
            wnp.Write(sword);
        //军略经验值
            wnp.Write(exp);
        //升级经验值
            wnp.Write(levelUpExp);
        //属性列表
        {
                // A null list is written as count 0, so after a round trip it comes back as an
                // empty array.
                var __listAttrLen = (attrList == null) ? 0 : attrList.Length;
                wnp.Write((short)__listAttrLen);
                for (var i=0;i<__listAttrLen;i++)
                {
                    attrList[i].Write(wnp);
                }
        }
        //军略技能槽位信息列表  空:若未激活该槽位，槽位开放需要主角等级
        {
                // The cast to short keeps only 16 bits. 32767 is the largest count that survives,
                // and 32768 would be read back as -32768.
                var __listStrategosPosLen = (strategosPosList == null) ? 0 : strategosPosList.Length;
                wnp.Write((short)__listStrategosPosLen);
                for (var i=0;i<__listStrategosPosLen;i++)
                {
                    strategosPosList[i].Write(wnp);
                }
        }
        //军略穿戴信息列表
        {
                var __listStrategosEquipsLen = (strategosEquipsList == null) ? 0 : strategosEquipsList.Length;
                wnp.Write((short)__listStrategosEquipsLen);
                for (var i=0;i<__listStrategosEquipsLen;i++)
                {
                    // Null elements are not skipped. A null entry throws here after its count has
                    // been written, leaving the packet partly filled.
                    strategosEquipsList[i].Write(wnp);
                }
        }
	}
}
