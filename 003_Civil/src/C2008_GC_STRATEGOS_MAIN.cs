/*
 * Holds the 2008/6012 reply for setting a commander: status, then the commander ID and formation
 * ID that mirror the fields of the 6011 request.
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
public class C2008_GC_STRATEGOS_MAIN : ProtocolBase
{
	/// <summary>
	/// 2008 * 10000 + 6012, matching the header that Write produces.
	/// </summary>
	public const int CmdKey = 20086012;
	public C2008_GC_STRATEGOS_MAIN()
	{
	}
	public short status{get;set;}
	public int main_strategos{get;set;}
	public int battleHandlerId{get;set;}
	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
        //主协议ID
        rnp.ReadShort();
        //子协议ID
        rnp.ReadShort();
            status = rnp.ReadShort();
            // Two ints of the same type follow status, and their order is the only thing that
            // tells them apart.
            main_strategos = rnp.ReadInt();
            battleHandlerId = rnp.ReadInt();
	}
	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		//主协议ID
        wnp.Write((short)2008);
        //子协议ID
        wnp.Write((short)6012);
            wnp.Write(status);
            wnp.Write(main_strategos);
            wnp.Write(battleHandlerId);
	}
}
