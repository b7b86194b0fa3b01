/*
 * Holds the 2008/6014 reply to a level-up: status, model ID, a one-byte prompt type, a one-byte
 * level, current and next-level experience, and the refreshed attribute list. Read and Write share
 * the same order, with the list sent as a short count followed by each listAttr.
 */
using System;using System.Net;using System.IO;using System.Text;using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

	using Net.Package;
	
[System.Reflection.ObfuscationAttribute(Exclude=true)]
[CustomLuaClass]
/// <summary>
/// 军略升级
/// </summary>
public class C2008_GC_STRATEGOS_UPGRADE_LEVEL_ITEM : ProtocolBase
{
	/// <summary>
	/// 2008 * 10000 + 6014, the header pair written by Write.
	/// </summary>
	public const int CmdKey = 20086014;
	public C2008_GC_STRATEGOS_UPGRADE_LEVEL_ITEM()
	{
	}
	public short status{get;set;}
	public int modelId{get;set;}
	public byte promptType{get;set;}
	public byte level{get;set;}
	public int exp{get;set;}
	public int levelUpExp{get;set;}
	public listAttr[] attrList{get;set;}
	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
        //主协议ID
        rnp.ReadShort();
        //子协议ID
        rnp.ReadShort();
            status = rnp.ReadShort();
            modelId = rnp.ReadInt();
            promptType = rnp.ReadByte();
            // level is a byte here, so values above 255 cannot be carried.
            level = rnp.ReadByte();
            exp = rnp.ReadInt();
            levelUpExp = rnp.ReadInt();
            {
                // The attribute array is always allocated, even for a count of 0, and a negative
                // count throws at allocation.
                var __listAttrLen = rnp.ReadShort();    //array_count;
                attrList = new listAttr[__listAttrLen];
                for (var i=0;i<__listAttrLen;i++)
                {
                    var _item = new listAttr();
                    _item.Read(rnp);
                    attrList[i] = _item;
                }
            }
	}
	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		//主协议ID
        wnp.Write((short)2008);
        //子协议ID
        wnp.Write((short)6014);
            wnp.Write(status);
            wnp.Write(modelId);
            wnp.Write(promptType);
            wnp.Write(level);
            wnp.Write(exp);
            wnp.Write(levelUpExp);
        {
                // A null attrList is sent as count 0, so the receiver rebuilds an empty array.
                var __listAttrLen = (attrList == null) ? 0 : attrList.Length;
                wnp.Write((short)__listAttrLen);
                for (var i=0;i<__listAttrLen;i++)
                {
                    attrList[i].Write(wnp);
                }
        }
	}
}
