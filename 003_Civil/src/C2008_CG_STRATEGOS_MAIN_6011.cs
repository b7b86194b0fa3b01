/*
 * Encodes the 2008/6011 request, which carries two ints after the main and sub protocol shorts: a
 * commander ID followed by a formation ID.
 */
using System;using System.Net;using System.IO;using System.Text;using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

	using Net.Package;
	
[System.Reflection.ObfuscationAttribute(Exclude=true)]
[CustomLuaClass]
/// <summary>
/// 主将设置为军略模型主将，返回成功
/// </summary>
public class C2008_CG_STRATEGOS_MAIN_6011 : ProtocolBase
{
	public C2008_CG_STRATEGOS_MAIN_6011()
	{
	}
	/// <summary>
	/// 军略模型主将唯一ID
	/// </summary>
	public int main_strategos{get;set;}
	/// <summary>
	/// 编队唯一ID
	/// </summary>
	public int battleHandlerId{get;set;}
	/// <summary>
	/// Both ints are read in declaration order. Because they have the same type, swapping them in
	/// either Read or Write would silently exchange the commander and formation IDs.
	/// </summary>
	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
        //主协议ID
        rnp.ReadShort();
        //子协议ID
        rnp.ReadShort();
		//军略模型主将唯一ID
            main_strategos = rnp.ReadInt();
		//编队唯一ID
            battleHandlerId = rnp.ReadInt();
	}
	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		//主协议ID
        wnp.Write((short)2008);
        //子协议ID
        wnp.Write((short)6011);
        //军略模型主将唯一ID
            wnp.Write(main_strategos);
        //编队唯一ID
            wnp.Write(battleHandlerId);
	}
}
