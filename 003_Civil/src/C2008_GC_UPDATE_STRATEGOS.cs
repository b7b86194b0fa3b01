/*
 * Carries the 2008/6006 update of a model record, using the same body layout as the 6005 message:
 * status, ID, star, level, sword value, current and next-level experience, then the attribute,
 * skill slot and equipment lists. Scalars come first in declaration order, then each list as a
 * short count followed by entries that serialise themselves. Only the sub-protocol ID in the
 * header and the CmdKey set the two classes apart, so they decode the same body bytes identically.
 */
using System;using System.Net;using System.IO;using System.Text;using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

	using Net.Package;
	
[System.Reflection.ObfuscationAttribute(Exclude=true)]
[CustomLuaClass]
/// <summary>
/// 军略更新
/// </summary>
public class C2008_GC_UPDATE_STRATEGOS : ProtocolBase
{
	/// <summary>
	/// 2008 * 10000 + 6006, and Write puts the same two IDs in its header.
	/// </summary>
	public const int CmdKey = 20086006;
	public C2008_GC_UPDATE_STRATEGOS()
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
	/// The two header shorts are read and dropped without comparison, so a 6005 body passed to this
	/// Read would decode without error.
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
                // Each list is rebuilt into a fresh array sized by its count. A count of 0 gives
                // an empty array, and a negative one makes the allocation throw.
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
                // The slot count follows directly after the last attribute entry, so an attribute
                // entry that reads too few or too many bytes misaligns this count.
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
                // Equipment comes last, and once this loop ends the reader sits just past the
                // message body.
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
	/// Each property is written at its fixed width whether or not it was set. A fresh instance, for
	/// example, writes status 0, modelId 0 and three list counts of 0.
	/// </summary>
	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		//主协议ID
        wnp.Write((short)2008);
        //子协议ID
        wnp.Write((short)6006);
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
                // Null lists are written as count 0 rather than skipped, which keeps the following
                // counts at the offsets Read expects.
                var __listAttrLen = (attrList == null) ? 0 : attrList.Length;
                wnp.Write((short)__listAttrLen);
                for (var i=0;i<__listAttrLen;i++)
                {
                    attrList[i].Write(wnp);
                }
        }
        //军略技能槽位信息列表  空:若未激活该槽位，槽位开放需要主角等级
        {
                // Counts are truncated to 16 bits, so each list must hold at most 32767 entries to
                // be read back at the same length.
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
                    // A null entry inside the array throws here, after its count is already in the
                    // packet.
                    strategosEquipsList[i].Write(wnp);
                }
        }
	}
}
