/*
 * Builds the 2008/6019 request, which sends a formation ID and the card entries placed in it.
 * Write emits the header, then the ID, then a short count followed by each listCardModelId
 * serialising itself. Read consumes the same layout in the same order.
 */
using System;using System.Net;using System.IO;using System.Text;using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

	using Net.Package;
	
[System.Reflection.ObfuscationAttribute(Exclude=true)]
[CustomLuaClass]
/// <summary>
/// 布阵更新请求
/// </summary>
public class C2008_CG_EMBATTLE_UPDATE_6019 : ProtocolBase
{
	public C2008_CG_EMBATTLE_UPDATE_6019()
	{
	}
	/// <summary>
	/// 编队唯一ID
	/// </summary>
	public int modelId{get;set;}
	/// <summary>
	/// 卡牌唯一ID集合
	/// </summary>
	public listCardModelId[] cardModelIdList{get;set;}
	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
        //主协议ID
        rnp.ReadShort();
        //子协议ID
        rnp.ReadShort();
		//编队唯一ID
            modelId = rnp.ReadInt();
		//卡牌唯一ID集合
            {
                // The count arrives as a signed short, and a negative value would make the array
                // allocation throw.
                var __listCardModelIdLen = rnp.ReadShort();    //array_count;
                cardModelIdList = new listCardModelId[__listCardModelIdLen];
                for (var i=0;i<__listCardModelIdLen;i++)
                {
                    var _item = new listCardModelId();
                    _item.Read(rnp);
                    cardModelIdList[i] = _item;
                }
            }
	}
	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		//主协议ID
        wnp.Write((short)2008);
        //子协议ID
        wnp.Write((short)6019);
        //编队唯一ID
            wnp.Write(modelId);
        //卡牌唯一ID集合
        {
                // A null list is sent as count 0, so Read on the other side yields an empty array
                // rather than null.
                var __listCardModelIdLen = (cardModelIdList == null) ? 0 : cardModelIdList.Length;
                wnp.Write((short)__listCardModelIdLen);
                for (var i=0;i<__listCardModelIdLen;i++)
                {
                    // Every element must be non-null, because a null slot throws here after the
                    // count has already been written.
                    cardModelIdList[i].Write(wnp);
                }
        }
	}
}
