/*
 * Converts the chat messages of group 2010 to and from network packets, with one class per message
 * and a Write and Read pair that must agree on field order. Write emits two shorts first, the
 * group 2010 and the message number, and then the body fields. Read consumes those two shorts
 * without checking them and fills the properties in the same sequence. Classes with a CmdKey pack
 * that header into one int as group times 10000 plus message, so 2010 and 6306 give 20106306.
 * Arrays travel as a short count followed by each element's own fields.
 */
using System.Reflection;
using LuaInterface;
using System.Net.NetworkInformation;
using System.Net.Sockets;

/// <summary>
/// 发送聊天////CMD_CHAT_RECEIVE_REQUEST
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2010_CG_CHAT_SEND_6305 : Net.Package.ProtocolBase
{
	/// <summary>
	/// Properties start at their type defaults: msgType is 0 and msgContent is null until a caller
	/// assigns them before Write.
	/// </summary>
	public C2010_CG_CHAT_SEND_6305()
	{
	}


	public byte msgType {get;set;}//消息类型 -1.密聊 0.附近 1.世界 2.国家 3.战队 4.跨国 5.系统 7.仇恨
	public string msgContent {get;set;}//消息内容，密聊发送不需要携带msgType，服务端接收密聊消息通过消息类型判断

    /// <summary>
    /// 读取协议
    /// </summary>
    /// <param name="rnp"></param>
    [DoNotToLua]
    public override void Read(Net.Package.ReadNetPacket rnp)
    {
        // These two reads consume the header shorts, the group and the message number, and discard
        // them. Skipping them places the stream at msgType, so dropping either call would shift
        // every field that follows.
        rnp.ReadShort();
        rnp.ReadShort();

        msgType=rnp.ReadByte();
        msgContent=rnp.ReadString();
   
    }
    /// <summary>
    /// 写入协议
    /// </summary>
    /// <param name="wnp"></param>
    [DoNotToLua]
    public override void Write(Net.Package.WriteNetPacket wnp)
    {
        // The header goes first, group 2010 and then message 6305, because the decoding Read
        // expects exactly two shorts before the body.
        wnp.Write((short)2010);
        wnp.Write((short)6305);

        // The body order must mirror Read above: one byte for msgType, then the string.
        wnp.Write(msgType);
        wnp.Write(msgContent);
    }
}

/// <summary>
/// 聊天回应////CMD_CHAT_RECEIVE_RESPONSE
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2010_GC_CHAT_SEND : Net.Package.ProtocolBase
{
	/// <summary>
	/// 2010 * 10000 + 6306 = 20106306. This is the same group and message pair that Write puts in
	/// its header, combined into one int.
	/// </summary>
	public const int CmdKey = 20106306;//聊天回应 6306

	public C2010_GC_CHAT_SEND()
	{
	}


	public short status {get;set;}//成功 0 did not in you country 1 do not add team 2 sensitive word 3 hit sensitive limit 4 guild do not exist 5 rmb 不足

    /// <summary>
    /// 读取协议
    /// </summary>
    /// <param name="rnp"></param>
    [DoNotToLua]
    public override void Read(Net.Package.ReadNetPacket rnp)
    {
        // The header is skipped here as well. The entire body is a single short status.
        rnp.ReadShort();
        rnp.ReadShort();

        status=rnp.ReadShort();
   
    }
    /// <summary>
    /// 写入协议
    /// </summary>
    /// <param name="wnp"></param>
    [DoNotToLua]
    public override void Write(Net.Package.WriteNetPacket wnp)
    {
        wnp.Write((short)2010);
        wnp.Write((short)6306);

        wnp.Write(status);
    }
}

/// <summary>
/// 聊天推送////CMD_CHAT_RECEIVE_BROADCAST
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2010_GC_CHAT_PUSH : Net.Package.ProtocolBase
{
	public const int CmdKey = 20106307;//聊天推送 6307

	public C2010_GC_CHAT_PUSH()
	{
	}


	public short status {get;set;}//成功
	public int icon {get;set;}//图标ID
	public byte country {get;set;}//国家类型 1.过州
	public long toId {get;set;}//接收方Id，普通聊天接收方为0
	public string toName {get;set;}//接收方姓名, 世界聊天，战队聊天传空串
	public long sendId {get;set;}//发送方Id
	public string sendName {get;set;}//发送方姓名
	public string msgContent {get;set;}//消息内容
	public byte msgType {get;set;}//消息类型，-1.密聊 0.附近 1.世界 2.国家 3.战队 4.跨国 5.系统 7.仇恨

    /// <summary>
    /// 读取协议
    /// </summary>
    /// <param name="rnp"></param>
    [DoNotToLua]
    public override void Read(Net.Package.ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();

        // Nine body fields are read in the exact order Write emits them. If a field is inserted or
        // reordered on only one side, every field after it is misaligned.
        status=rnp.ReadShort();
        icon=rnp.ReadInt();
        country=rnp.ReadByte();
        toId=rnp.ReadLong();
        toName=rnp.ReadString();
        sendId=rnp.ReadLong();
        sendName=rnp.ReadString();
        msgContent=rnp.ReadString();
        msgType=rnp.ReadByte();
   
    }
    /// <summary>
    /// 写入协议
    /// </summary>
    /// <param name="wnp"></param>
    [DoNotToLua]
    public override void Write(Net.Package.WriteNetPacket wnp)
    {
        wnp.Write((short)2010);
        wnp.Write((short)6307);

        // The order matches Read above. Any new field must be added at the same position in both
        // methods.
        wnp.Write(status);
        wnp.Write(icon);
        wnp.Write(country);
        wnp.Write(toId);
        wnp.Write(toName);
        wnp.Write(sendId);
        wnp.Write(sendName);
        wnp.Write(msgContent);
        wnp.Write(msgType);
    }
}

/// <summary>
/// 发送跨国密聊////CMD_CHAT_OVERTOP_CRYPTOLALIA_RESPONSE
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2010_CG_CHAT_CRYPTOLALIA_6308 : Net.Package.ProtocolBase
{
	public C2010_CG_CHAT_CRYPTOLALIA_6308()
	{
	}


	public long playerId {get;set;}//玩家Id
	public string msgContent {get;set;}//消息内容

    /// <summary>
    /// 读取协议
    /// </summary>
    /// <param name="rnp"></param>
    [DoNotToLua]
    public override void Read(Net.Package.ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();

        // The long playerId comes before the text, matching the order in Write below.
        playerId=rnp.ReadLong();
        msgContent=rnp.ReadString();
   
    }
    /// <summary>
    /// 写入协议
    /// </summary>
    /// <param name="wnp"></param>
    [DoNotToLua]
    public override void Write(Net.Package.WriteNetPacket wnp)
    {
        wnp.Write((short)2010);
        wnp.Write((short)6308);

        wnp.Write(playerId);
        wnp.Write(msgContent);
    }
}

/// <summary>
/// 发送跨国密聊回应////CMD_CHAT_OVERTOP_CRYPTOLALIA_RESPONSE
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2010_GC_CHAT_CRYPTOLALIA : Net.Package.ProtocolBase
{
	/// <summary>
	/// 2010 * 10000 + 6309 = 20106309, matching the header shorts in Write.
	/// </summary>
	public const int CmdKey = 20106309;//发送跨国密聊回应 6309

	public C2010_GC_CHAT_CRYPTOLALIA()
	{
	}


	public short status {get;set;}//成功

    /// <summary>
    /// 读取协议
    /// </summary>
    /// <param name="rnp"></param>
    [DoNotToLua]
    public override void Read(Net.Package.ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();

        status=rnp.ReadShort();
   
    }
    /// <summary>
    /// 写入协议
    /// </summary>
    /// <param name="wnp"></param>
    [DoNotToLua]
    public override void Write(Net.Package.WriteNetPacket wnp)
    {
        wnp.Write((short)2010);
        wnp.Write((short)6309);

        wnp.Write(status);
    }
}

/// <summary>
/// 系统提示推送////CMD_SYSTEM_CHAT_BROADCAST
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2010_GC_CHAT_SYSTEM_PUSH : Net.Package.ProtocolBase
{
	public const int CmdKey = 20106310;//系统提示推送 6310

	public C2010_GC_CHAT_SYSTEM_PUSH()
	{
	}


	public short status {get;set;}//成功
	public int templateModelId {get;set;}//提示模板ID
	/// <summary>
	/// After Read this array is never null, though it may be empty. Write accepts either null or an
	/// array.
	/// </summary>
	public mapTextParams[] textParamsMap {get;set;}//替换关键词列表

    /// <summary>
    /// 读取协议
    /// </summary>
    /// <param name="rnp"></param>
    [DoNotToLua]
    public override void Read(Net.Package.ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();

        status=rnp.ReadShort();
        templateModelId=rnp.ReadInt();
		// The element count arrives as a short ahead of the elements. For example, a count of 2
		// allocates two slots and calls mapTextParams.Read twice, each call taking that element's
		// fields off the stream in turn.
		int cnt_textParamsMap = rnp.ReadShort();
		// The array is allocated even when the count is 0, so a decoded message yields an empty
		// array rather than null.
		textParamsMap = new mapTextParams[cnt_textParamsMap];
		for(int i = 0; i < cnt_textParamsMap;i ++)
		{
			textParamsMap[i] = new mapTextParams();
			textParamsMap[i].Read(rnp);
		}
   
    }
    /// <summary>
    /// 写入协议
    /// </summary>
    /// <param name="wnp"></param>
    [DoNotToLua]
    public override void Write(Net.Package.WriteNetPacket wnp)
    {
        wnp.Write((short)2010);
        wnp.Write((short)6310);

        wnp.Write(status);
        wnp.Write(templateModelId);
		// A null array is sent as count 0 with no elements, and Read turns that back into an empty
		// array.
		int cnt_textParamsMap = textParamsMap == null?0:textParamsMap.Length;
		// The count is narrowed to a short to match the ReadShort in Read, so the array length
		// must stay within short's range.
		wnp.Write((short)cnt_textParamsMap);
		for(int i = 0; i < cnt_textParamsMap;i ++)
		{
			// Each element writes its own fields, so their layout must match what
			// mapTextParams.Read consumes.
			textParamsMap[i].Write(wnp);
		}
    }
}

/// <summary>
/// 发送频道聊天信息////CMD_FAST_CHAT_SEND_REQUEST
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2010_CG_SEND_FAST_CHAT_6311 : Net.Package.ProtocolBase
{
	public C2010_CG_SEND_FAST_CHAT_6311()
	{
	}


	public int modelId {get;set;}//快捷聊天模板ID

    /// <summary>
    /// 读取协议
    /// </summary>
    /// <param name="rnp"></param>
    [DoNotToLua]
    public override void Read(Net.Package.ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();

        // The body is a single int, the template id, and nothing else.
        modelId=rnp.ReadInt();
   
    }
    /// <summary>
    /// 写入协议
    /// </summary>
    /// <param name="wnp"></param>
    [DoNotToLua]
    public override void Write(Net.Package.WriteNetPacket wnp)
    {
        wnp.Write((short)2010);
        wnp.Write((short)6311);

        wnp.Write(modelId);
    }
}

/// <summary>
/// 频道聊天推送////CMD_FAST_CHAT_SEND_BROADCAST
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2010_GC_SEND_FAST_CHAT : Net.Package.ProtocolBase
{
	public const int CmdKey = 20106312;//频道聊天推送 6312

	public C2010_GC_SEND_FAST_CHAT()
	{
	}


	public short status {get;set;}//成功
	public long playerId {get;set;}//玩家ID
	public string playerName {get;set;}//玩家名
	public int iconId {get;set;}//玩家图标
	public long id {get;set;}//ID
	public int modelId {get;set;}//快捷聊天模板ID
	public mapTextParams[] textParamsMap {get;set;}//替换关键词列表

    /// <summary>
    /// 读取协议
    /// </summary>
    /// <param name="rnp"></param>
    [DoNotToLua]
    public override void Read(Net.Package.ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();

        // Six scalar fields come before the keyword list. The list's short count is read only
        // after modelId, in the same place Write puts it.
        status=rnp.ReadShort();
        playerId=rnp.ReadLong();
        playerName=rnp.ReadString();
        iconId=rnp.ReadInt();
        id=rnp.ReadLong();
        modelId=rnp.ReadInt();
		int cnt_textParamsMap = rnp.ReadShort();
		textParamsMap = new mapTextParams[cnt_textParamsMap];
		for(int i = 0; i < cnt_textParamsMap;i ++)
		{
			textParamsMap[i] = new mapTextParams();
			textParamsMap[i].Read(rnp);
		}
   
    }
    /// <summary>
    /// 写入协议
    /// </summary>
    /// <param name="wnp"></param>
    [DoNotToLua]
    public override void Write(Net.Package.WriteNetPacket wnp)
    {
        wnp.Write((short)2010);
        wnp.Write((short)6312);

        wnp.Write(status);
        wnp.Write(playerId);
        wnp.Write(playerName);
        wnp.Write(iconId);
        wnp.Write(id);
        wnp.Write(modelId);
		// Same null handling as the other lists: a null textParamsMap goes out as count 0.
		int cnt_textParamsMap = textParamsMap == null?0:textParamsMap.Length;
		wnp.Write((short)cnt_textParamsMap);
		for(int i = 0; i < cnt_textParamsMap;i ++)
		{
			textParamsMap[i].Write(wnp);
		}
    }
}

/// <summary>
/// 发送频道聊天回应信息////CMD_FAST_CHAT_RESPONSE_REQUEST
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2010_CG_RESPONSE_FAST_CHAT_6313 : Net.Package.ProtocolBase
{
	public C2010_CG_RESPONSE_FAST_CHAT_6313()
	{
	}


	public long id {get;set;}//频道聊天ID

    /// <summary>
    /// 读取协议
    /// </summary>
    /// <param name="rnp"></param>
    [DoNotToLua]
    public override void Read(Net.Package.ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();

        // The body is one long id with no status, since this class carries no CmdKey.
        id=rnp.ReadLong();
   
    }
    /// <summary>
    /// 写入协议
    /// </summary>
    /// <param name="wnp"></param>
    [DoNotToLua]
    public override void Write(Net.Package.WriteNetPacket wnp)
    {
        wnp.Write((short)2010);
        wnp.Write((short)6313);

        wnp.Write(id);
    }
}

/// <summary>
/// 频发送频道聊天回应信息回应////CMD_FAST_CHAT_RESPONSE_RESPONSE
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2010_GC_RESPONSE_FAST_CHAT : Net.Package.ProtocolBase
{
	public const int CmdKey = 20106314;//发送频道聊天回应信息回应 6314

	public C2010_GC_RESPONSE_FAST_CHAT()
	{
	}


	public short status {get;set;}
	public long id {get;set;}//频道聊天ID

    /// <summary>
    /// 读取协议
    /// </summary>
    /// <param name="rnp"></param>
    [DoNotToLua]
    public override void Read(Net.Package.ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();

        // status comes before id here, the reverse of nothing, as the request carried id alone;
        // both methods keep status first.
        status=rnp.ReadShort();
        id=rnp.ReadLong();
   
    }
    /// <summary>
    /// 写入协议
    /// </summary>
    /// <param name="wnp"></param>
    [DoNotToLua]
    public override void Write(Net.Package.WriteNetPacket wnp)
    {
        wnp.Write((short)2010);
        wnp.Write((short)6314);

        wnp.Write(status);
        wnp.Write(id);
    }
}

/// <summary>
/// 密报提示消息////CMD_CHAT_SECRET_APPLY_REQUEST
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2010_CG_CHAT_FIRE_NOTICE_6315 : Net.Package.ProtocolBase
{
	public C2010_CG_CHAT_FIRE_NOTICE_6315()
	{
	}


    /// <summary>
    /// 读取协议
    /// </summary>
    /// <param name="rnp"></param>
    [DoNotToLua]
    public override void Read(Net.Package.ReadNetPacket rnp)
    {
        // This message has no body, so Read only consumes the header and returns.
        rnp.ReadShort();
        rnp.ReadShort();
   
    }
    /// <summary>
    /// 写入协议
    /// </summary>
    /// <param name="wnp"></param>
    [DoNotToLua]
    public override void Write(Net.Package.WriteNetPacket wnp)
    {
        // Only the header is sent, group 2010 and message 6315, with no fields after it.
        wnp.Write((short)2010);
        wnp.Write((short)6315);
    }
}

/// <summary>
/// 密报回应////CMD_CHAT_SECRET_APPLY_RESPONSE
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2010_GC_CHAT_FIRE_NOTICE : Net.Package.ProtocolBase
{
	public const int CmdKey = 20106316;//密报回应 6316

	public C2010_GC_CHAT_FIRE_NOTICE()
	{
	}


	public short status {get;set;}//成功

    /// <summary>
    /// 读取协议
    /// </summary>
    /// <param name="rnp"></param>
    [DoNotToLua]
    public override void Read(Net.Package.ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();

        status=rnp.ReadShort();
   
    }
    /// <summary>
    /// 写入协议
    /// </summary>
    /// <param name="wnp"></param>
    [DoNotToLua]
    public override void Write(Net.Package.WriteNetPacket wnp)
    {
        wnp.Write((short)2010);
        wnp.Write((short)6316);

        wnp.Write(status);
    }
}

/// <summary>
/// 常规系统提示推送////CMD_CHAT_NORMAL_SYSTEM_RESPONSE
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2010_GC_CHAT_NORMAL_SYSTEM_PUSH : Net.Package.ProtocolBase
{
	/// <summary>
	/// 2010 * 10000 + 6318 = 20106318, matching the header written below.
	/// </summary>
	public const int CmdKey = 20106318;//常规系统提示推送 6318

	public C2010_GC_CHAT_NORMAL_SYSTEM_PUSH()
	{
	}


	public short status {get;set;}//成功
	public int templateModelId {get;set;}//提示模板ID
	public mapTextParams[] textParamsMap {get;set;}//替换关键词列表

    /// <summary>
    /// 读取协议
    /// </summary>
    /// <param name="rnp"></param>
    [DoNotToLua]
    public override void Read(Net.Package.ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();

        // The layout is the same as in C2010_GC_CHAT_SYSTEM_PUSH: status, templateModelId, then
        // the counted mapTextParams list. Only the message number in the header differs, 6318
        // instead of 6310.
        status=rnp.ReadShort();
        templateModelId=rnp.ReadInt();
		int cnt_textParamsMap = rnp.ReadShort();
		textParamsMap = new mapTextParams[cnt_textParamsMap];
		for(int i = 0; i < cnt_textParamsMap;i ++)
		{
			textParamsMap[i] = new mapTextParams();
			textParamsMap[i].Read(rnp);
		}
   
    }
    /// <summary>
    /// 写入协议
    /// </summary>
    /// <param name="wnp"></param>
    [DoNotToLua]
    public override void Write(Net.Package.WriteNetPacket wnp)
    {
        wnp.Write((short)2010);
        wnp.Write((short)6318);

        wnp.Write(status);
        wnp.Write(templateModelId);
		// A null list is again written as count 0 with no elements.
		int cnt_textParamsMap = textParamsMap == null?0:textParamsMap.Length;
		wnp.Write((short)cnt_textParamsMap);
		for(int i = 0; i < cnt_textParamsMap;i ++)
		{
			textParamsMap[i].Write(wnp);
		}
    }
}
