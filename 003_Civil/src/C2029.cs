/*
 * Holds the mail request and response messages, each a ProtocolBase that writes an Int16 header
 * pair (2029 and a sub-code) before its body and whose Read skips that pair. Requests with
 * sub-codes 8100, 8102 and 8104 pair with the class using the next sub-code. Only the
 * response-side classes, including the push (8106) and refresh (8107) messages, expose a CmdKey
 * equal to 2029 * 10000 + sub-code. Body fields are read in exactly the order they are written, so
 * a field added to Write must be added at the same place in Read.
 */
using System;
using System.Reflection;
using Net.Package;

/// <summary>
/// 获取邮件总数(20298100)
/// </summary>
[CustomLuaClass]
[System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2029_CG_EMAIL_NUM_8100 : ProtocolBase
{
	/// <summary>
	/// Has no body, so the encoded message is only the header 2029, 8100.
	/// </summary>
	public C2029_CG_EMAIL_NUM_8100()
	{
	}
	
	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
	}
	
	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((Int16)2029);
		wnp.Write((Int16)8100);
	}
}

/// <summary>
/// 获取邮件总数返回(20298101)
/// </summary>
[CustomLuaClass]
[System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2029_GC_EMAIL_NUM : ProtocolBase
{
	/// <summary>
	/// 2029 * 10000 + 8101 = 20298101, matching the header Write emits.
	/// </summary>
	public const int CmdKey = 20298101;
	//当前操作(0:成功 1：失败)
	public Int16 status
	{
		get;
		set;
	}
	//邮件数量
	public Int32 num
	{
		get;
		set;
	}
	
	public C2029_GC_EMAIL_NUM()
	{
	}
	
	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		// Skips the 2029, 8101 header; status and num then follow as Int16 and Int32.
		rnp.ReadShort();
		rnp.ReadShort();
		this.status = rnp.ReadShort();
		this.num = rnp.ReadInt();
	}
	
	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((Int16)2029);
		wnp.Write((Int16)8101);
		//当前操作(0:成功 1：失败)
		wnp.Write(this.status);
		//邮件数量
		wnp.Write(this.num);
	}
}

/// <summary>
/// 获取邮件列表(20298102)
/// </summary>
[CustomLuaClass]
[System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2029_CG_EMAIL_LIST_8102 : ProtocolBase
{
	public C2029_CG_EMAIL_LIST_8102()
	{
	}
	
	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
	}
	
	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((Int16)2029);
		wnp.Write((Int16)8102);
	}
}

/// <summary>
/// 获取邮件列表返回(20298103)
/// </summary>
[CustomLuaClass]
[System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2029_GC_EMAIL_LIST : ProtocolBase
{
	public const int CmdKey = 20298103;
	//当前操作(0:成功 1：失败)
	public Int16 status
	{
		get;
		set;
	}
	public listEmail[] emailList
	{
		get;
		set;
	}
	
	public C2029_GC_EMAIL_LIST()
	{
	}
	
	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		this.status = rnp.ReadShort();
		// The list is prefixed with an Int16 element count; each listEmail then reads its own
		// fields from the same packet in sequence.
		Int16 key_emailListSize = rnp.ReadShort();
		//list data size
		emailList = new listEmail[key_emailListSize];
		for(Int32 i=0;i<key_emailListSize;i++)
		{
			emailList[i] = new listEmail();
			emailList[i].Read(rnp);
		}
	}
	
	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((Int16)2029);
		wnp.Write((Int16)8103);
		//当前操作(0:成功 1：失败)
		wnp.Write(this.status);
		//list size
		Int32 emailListLength = emailList == null ? 0 : emailList.Length;
		wnp.Write((Int16)emailListLength);
		for(Int32 i=0;i<emailListLength;i++)
		{
			emailList[i].Write(wnp);
		}
	}
}

/// <summary>
/// 邮件删除(20298104)
/// </summary>
[CustomLuaClass]
[System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2029_CG_EMAIL_DELETE_8104 : ProtocolBase
{
	//邮件ID
	public Int64 id
	{
		get;
		set;
	}
	//操作状态(0 不保留 1 保留)
	public Byte state
	{
		get;
		set;
	}
	
	public C2029_CG_EMAIL_DELETE_8104()
	{
	}
	
	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		// The id (Int64) comes before the state byte, mirroring Write; the delete response repeats
		// these two fields after its status.
		this.id = rnp.ReadLong();
		this.state = rnp.ReadByte();
	}
	
	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((Int16)2029);
		wnp.Write((Int16)8104);
		wnp.Write(this.id);
		wnp.Write(this.state);
	}
}

/// <summary>
/// 邮件删除返回(20298105)
/// </summary>
[CustomLuaClass]
[System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2029_GC_EMAIL_DELETE : ProtocolBase
{
	public const int CmdKey = 20298105;
	//当前操作(0:成功 1：失败)
	public Int16 status
	{
		get;
		set;
	}
	//邮件ID
	public Int64 id
	{
		get;
		set;
	}
	//操作状态(0 不保留 1 保留)
	public Byte state
	{
		get;
		set;
	}
	
	public C2029_GC_EMAIL_DELETE()
	{
	}
	
	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		// Status comes first, then the same id and state that the delete request sends.
		this.status = rnp.ReadShort();
		this.id = rnp.ReadLong();
		this.state = rnp.ReadByte();
	}
	
	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((Int16)2029);
		wnp.Write((Int16)8105);
		//当前操作(0:成功 1：失败)
		wnp.Write(this.status);
		//邮件ID
		wnp.Write(this.id);
		//操作状态(0 不保留 1 保留)
		wnp.Write(this.state);
	}
}

/// <summary>
/// 新邮件通知(20298106)
/// </summary>
[CustomLuaClass]
[System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2029_GC_EMAIL_PUSH : ProtocolBase
{
	public const int CmdKey = 20298106;
	//当前操作(0:成功 1：失败)
	public Int16 status
	{
		get;
		set;
	}
	//邮件ID
	public Int64 id
	{
		get;
		set;
	}
	//邮件模型
	public Int32 modelId
	{
		get;
		set;
	}
	//操作状态(0 不保留 1 保留)
	public Byte state
	{
		get;
		set;
	}
	//标题
	public String title
	{
		get;
		set;
	}
	//内容
	public String content
	{
		get;
		set;
	}
	//发送时间
	public Int64 date
	{
		get;
		set;
	}
	//发送人
	public String from
	{
		get;
		set;
	}
	public listGoods[] goodsList
	{
		get;
		set;
	}
	//动态文本
	public mapTextParams[] textParamsMap
	{
		get;
		set;
	}
	
	public C2029_GC_EMAIL_PUSH()
	{
	}
	
	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		this.status = rnp.ReadShort();
		this.id = rnp.ReadLong();
		this.modelId = rnp.ReadInt();
		this.state = rnp.ReadByte();
		// The strings sit between fixed-size fields, so every later field depends on ReadString
		// consuming exactly what Write(String) produced.
		this.title = rnp.ReadString();
		this.content = rnp.ReadString();
		this.date = rnp.ReadLong();
		this.from = rnp.ReadString();
		// Two lists follow the scalar fields, goodsList first and then textParamsMap, each with
		// its own Int16 count.
		Int16 key_goodsListSize = rnp.ReadShort();
		//list data size
		goodsList = new listGoods[key_goodsListSize];
		for(Int32 i=0;i<key_goodsListSize;i++)
		{
			goodsList[i] = new listGoods();
			goodsList[i].Read(rnp);
		}
		Int16 key_textParamsMapSize = rnp.ReadShort();
		//list data size
		textParamsMap = new mapTextParams[key_textParamsMapSize];
		for(Int32 i=0;i<key_textParamsMapSize;i++)
		{
			textParamsMap[i] = new mapTextParams();
			textParamsMap[i].Read(rnp);
		}
	}
	
	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((Int16)2029);
		wnp.Write((Int16)8106);
		//当前操作(0:成功 1：失败)
		wnp.Write(this.status);
		//邮件ID
		wnp.Write(this.id);
		//邮件模型
		wnp.Write(this.modelId);
		//操作状态(0 不保留 1 保留)
		wnp.Write(this.state);
		//标题
		wnp.Write(this.title);
		//内容
		wnp.Write(this.content);
		//发送时间
		wnp.Write(this.date);
		//发送人
		wnp.Write(this.from);
		//list size
		Int32 goodsListLength = goodsList == null ? 0 : goodsList.Length;
		wnp.Write((Int16)goodsListLength);
		for(Int32 i=0;i<goodsListLength;i++)
		{
			goodsList[i].Write(wnp);
		}
		//list size
		Int32 textParamsMapLength = textParamsMap == null ? 0 : textParamsMap.Length;
		wnp.Write((Int16)textParamsMapLength);
		for(Int32 i=0;i<textParamsMapLength;i++)
		{
			textParamsMap[i].Write(wnp);
		}
	}
}

/// <summary>
/// 邮件请求刷新(20298107)
/// </summary>
[CustomLuaClass]
[System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2029_GC_EMAIL_REFRESH : ProtocolBase
{
	/// <summary>
	/// 2029 * 10000 + 8107 = 20298107; the body is a lone Int16 status.
	/// </summary>
	public const int CmdKey = 20298107;
	public Int16 status
	{
		get;
		set;
	}
	
	public C2029_GC_EMAIL_REFRESH()
	{
	}
	
	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		this.status = rnp.ReadShort();
	}
	
	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((Int16)2029);
		wnp.Write((Int16)8107);
		wnp.Write(this.status);
	}
}
