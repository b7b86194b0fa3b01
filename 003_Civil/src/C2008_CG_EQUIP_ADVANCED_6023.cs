/*
 * Serialises the 2008/6023 request: a model ID, a one-byte slot position, an item ID and a list of
 * listItemModelId entries. Read and Write walk these fields in the same fixed order and widths,
 * with the list prefixed by a short count. Changing either method alone shifts every later field.
 */
using System;using System.Net;using System.IO;using System.Text;using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

	using Net.Package;
	
[System.Reflection.ObfuscationAttribute(Exclude=true)]
[CustomLuaClass]
/// <summary>
/// 军略进阶
/// </summary>
public class C2008_CG_EQUIP_ADVANCED_6023 : ProtocolBase
{
	public C2008_CG_EQUIP_ADVANCED_6023()
	{
	}
	public int modelId{get;set;}
	/// <summary>
	/// 军略当中第几个
	/// </summary>
	public byte pos{get;set;}
	/// <summary>
	/// 装备ID
	/// </summary>
	public int itemId{get;set;}
	/// <summary>
	/// 碎片模型唯一ID
	/// </summary>
	public listItemModelId[] itemModelIdList{get;set;}
	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
        //主协议ID
        rnp.ReadShort();
        //子协议ID
        rnp.ReadShort();
            modelId = rnp.ReadInt();
		//军略当中第几个
            pos = rnp.ReadByte();
		//装备ID
            itemId = rnp.ReadInt();
		//碎片模型唯一ID
            {
                // Each entry reads its own bytes from rnp, so the loop leaves the reader
                // positioned just past the last entry.
                var __listItemModelIdLen = rnp.ReadShort();    //array_count;
                itemModelIdList = new listItemModelId[__listItemModelIdLen];
                for (var i=0;i<__listItemModelIdLen;i++)
                {
                    var _item = new listItemModelId();
                    _item.Read(rnp);
                    itemModelIdList[i] = _item;
                }
            }
	}
	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		//主协议ID
        wnp.Write((short)2008);
        //子协议ID
        wnp.Write((short)6023);
            wnp.Write(modelId);
        //军略当中第几个
            wnp.Write(pos);
        //装备ID
            wnp.Write(itemId);
        //碎片模型唯一ID
        {
                // The length is cast to short, so the list must hold at most 32767 entries. For
                // example, 40000 entries would be written as -25536, which Read would fail to
                // allocate.
                var __listItemModelIdLen = (itemModelIdList == null) ? 0 : itemModelIdList.Length;
                wnp.Write((short)__listItemModelIdLen);
                for (var i=0;i<__listItemModelIdLen;i++)
                {
                    itemModelIdList[i].Write(wnp);
                }
        }
	}
}
