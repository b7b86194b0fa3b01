/*
 * Holds the 2008/6020 reply to a formation update: status, formation ID, an int sword total and
 * the card list. Read and Write share one order, with the list sent as a short count and then each
 * listCardModelId.
 */
using System;using System.Net;using System.IO;using System.Text;using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

	using Net.Package;
	
[System.Reflection.ObfuscationAttribute(Exclude=true)]
[CustomLuaClass]
/// <summary>
/// 布阵更新返回
/// </summary>
public class C2008_GC_EMBATTLE_UPDATE : ProtocolBase
{
	/// <summary>
	/// 2008 * 10000 + 6020, matching the header IDs that Write emits.
	/// </summary>
	public const int CmdKey = 20086020;
	public C2008_GC_EMBATTLE_UPDATE()
	{
	}
	public short status{get;set;}
	public int modelId{get;set;}
	public int synthesisSword{get;set;}
	public listCardModelId[] cardModelIdList{get;set;}
	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
        //主协议ID
        rnp.ReadShort();
        //子协议ID
        rnp.ReadShort();
            status = rnp.ReadShort();
            modelId = rnp.ReadInt();
            // synthesisSword sits between modelId and the list count. Dropping it from one side
            // would make the count be read from the wrong bytes.
            synthesisSword = rnp.ReadInt();
            {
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
        wnp.Write((short)6020);
            wnp.Write(status);
            wnp.Write(modelId);
            wnp.Write(synthesisSword);
        {
                // A null list goes out as count 0, and each non-null element writes itself in
                // array order.
                var __listCardModelIdLen = (cardModelIdList == null) ? 0 : cardModelIdList.Length;
                wnp.Write((short)__listCardModelIdLen);
                for (var i=0;i<__listCardModelIdLen;i++)
                {
                    cardModelIdList[i].Write(wnp);
                }
        }
	}
}
