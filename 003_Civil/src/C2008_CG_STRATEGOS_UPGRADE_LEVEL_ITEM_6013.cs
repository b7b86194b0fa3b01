using System;using System.Net;using System.IO;using System.Text;using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

	using Net.Package;
	
/// <summary>
/// Level-up request. The type byte selects the mode listed on the property.
/// </summary>
[System.Reflection.ObfuscationAttribute(Exclude=true)]
[CustomLuaClass]
/// <summary>
/// 军略升级
/// </summary>
public class C2008_CG_STRATEGOS_UPGRADE_LEVEL_ITEM_6013 : ProtocolBase
{
	public C2008_CG_STRATEGOS_UPGRADE_LEVEL_ITEM_6013()
	{
	}
	/// <summary>
	/// 模型ID
	/// </summary>
	public int modelId{get;set;}
	/// <summary>
	/// 1、普通 2、自定义 3、私强 4:全部
	/// </summary>
	public byte type{get;set;}
	/// <summary>
	/// Model ID (int) precedes type (byte), as in Write.
	/// </summary>
	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
        //主协议ID
        rnp.ReadShort();
        //子协议ID
        rnp.ReadShort();
		//模型ID
            modelId = rnp.ReadInt();
		//1、普通 2、自定义 3、私强 4:全部
            type = rnp.ReadByte();
	}
	/// <summary>
	/// Packet is the 2008/6013 header, an int and a byte, 9 bytes in total.
	/// </summary>
	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		//主协议ID
        wnp.Write((short)2008);
        //子协议ID
        wnp.Write((short)6013);
        //模型ID
            wnp.Write(modelId);
        //1、普通 2、自定义 3、私强 4:全部
            wnp.Write(type);
	}
}
