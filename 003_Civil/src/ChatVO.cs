/*
 * Keeps the client's chat history in per-channel lists and turns server chat pushes into display
 * records. Each Set* method builds a ChatInfoData or ChatSystemData from a push and stamps it with
 * the shared static key. The channel and system Set* methods also append the record to its list,
 * drop the oldest entry once the list passes 40, and return the record. Getters either hand out
 * the live lists or wrap each entry in a chatLoopItemData for a list view. Initialize must run
 * before any other call, because every list is created there.
 */
using System.Collections.Generic;
using System.Text;


public class ChatVO : IDispose
{
    public bool GMTest = false;
    /// <summary>
    /// Static, so one counter serves every ChatVO instance. Each Set* method takes its current
    /// value as Key and then increments it, so keys rise in arrival order: three pushes get 0, 1
    /// and 2.
    /// </summary>
    private static int key = 0;

    //聊天记录最大条数
    private const int MSG_MAX_COUNT = 40;

    public WindowLayerDefinition currentChatLayerDefine = WindowLayerDefinition.wldSceneWindowLayer;
    public int lastRequestId = 0;
    /// <summary>
    /// Histories are stored oldest first. New records go to the tail through AddLast, and trimming
    /// removes from the head.
    /// </summary>
    private LinkedList<ChatInfoData> worldMsgs;
    private LinkedList<ChatInfoData> gangMsgs;
    private LinkedList<ChatInfoData> privateMsgs;
    private LinkedList<ChatInfoData> warGodMsgs;
    private LinkedList<ChatSystemData> systemMsgs;
    public List<ChatSystemData> BroadcastImportanceList;
    public List<ChatSystemData> BroadcastCommonList;
    /// <summary>
    /// SetQuickBattleMsg clears this before adding, so it holds at most the latest battle quick
    /// message. Dispose does not touch it.
    /// </summary>
    private List<ChatInfoData> battleQuickMsg;

    /// <summary>
    /// The other methods dereference these fields without null checks, so this must run before any
    /// Set*, Get* or Dispose call.
    /// </summary>
    public override void Initialize()
    {
        warGodMsgs = new LinkedList<ChatInfoData>();
        worldMsgs = new LinkedList<ChatInfoData>();
        gangMsgs = new LinkedList<ChatInfoData>();
        privateMsgs = new LinkedList<ChatInfoData>();
        systemMsgs = new LinkedList<ChatSystemData>();
        BroadcastImportanceList = new List<ChatSystemData>();
        BroadcastCommonList = new List<ChatSystemData>();
        battleQuickMsg = new List<ChatInfoData>();
    }

    /// <summary>
    /// Fetches the fast_chat table row with this id and casts it. Callers read its fields without a
    /// null check.
    /// </summary>
    public static Fast_chatData GetFastData(int modelId)
    {
        return (Fast_chatData) DATA.GetItemInFileById("fast_chat", modelId);
    }

    /// <summary>
    /// Builds a quick-chat record and resolves its template text with the push's parameters. It
    /// then files the record in the world or war-god history, depending on the template's
    /// configured channel.
    /// </summary>
    public ChatInfoData SetQuickWorldMsg(C2010_GC_SEND_FAST_CHAT data)
    {
        Fast_chatData figFast = GetFastData(data.modelId);
        ChatInfoData chatInfo = new ChatInfoData();
        chatInfo.Icon = data.iconId;
        chatInfo.RoleId = data.playerId;
        chatInfo.RoleName = data.playerName;
        chatInfo.modelid = data.modelId;
        chatInfo.virtualId = data.id;
        chatInfo.textParamsMap = data.textParamsMap;
        chatInfo.Key = key++;
        // isMy marks records sent by the local player. The check is an id comparison against
        // GlobalData.PlayerVo.playerId.
        if (chatInfo.RoleId == GlobalData.PlayerVo.playerId)
        {
            chatInfo.isMy = true;
        }
        chatInfo.isQuickMsg = true;
        // Only the world and war-god channels are mapped. For any other configured channel,
        // ChannelType keeps the value a new ChatInfoData starts with, and GetMsgsByChannelType
        // resolves that value.
        if (figFast.Channel == (int)ChannelType.ChanenelWorld)
        {
            chatInfo.ChannelType = ChannelType.ChanenelWorld;
        }
        else if (figFast.Channel == (int)ChannelType.ChannelWarGod)
        {
            chatInfo.ChannelType = ChannelType.ChannelWarGod;
        }
        chatInfo.Msg = GameTextResolve.TextParseKey(figFast.content, chatInfo.textParamsMap);
        // Despite the variable name, this is the war-god list when the template's channel is
        // war-god.
        var worldList = GetMsgsByChannelType(chatInfo.ChannelType);
        worldList.AddLast(chatInfo);
        // Example: with 40 stored, the append makes Count 41 and RemoveFirst brings it back to 40.
        if (worldList.Count > MSG_MAX_COUNT)
        {
            worldList.RemoveFirst();
        }
        return chatInfo;
    }

    /// <summary>
    /// Fills the same sender fields as SetQuickWorldMsg and flags the record as a battle message.
    /// It leaves Msg and ChannelType unset and stores the record only in battleQuickMsg, not in a
    /// channel history.
    /// </summary>
    public ChatInfoData SetQuickBattleMsg(C2010_GC_SEND_FAST_CHAT data)
    {
        Fast_chatData figFast = GetFastData(data.modelId);
        ChatInfoData chatInfo = new ChatInfoData();
        chatInfo.Icon = data.iconId;
        chatInfo.RoleId = data.playerId;
        chatInfo.RoleName = data.playerName;
        chatInfo.modelid = data.modelId;
        chatInfo.virtualId = data.id;
        chatInfo.textParamsMap = data.textParamsMap;
        chatInfo.Key = key++;
        if (chatInfo.RoleId == GlobalData.PlayerVo.playerId)
        {
            chatInfo.isMy = true;
        }
        chatInfo.isQuickMsg = true;
        chatInfo.isInBattle = true;
        battleQuickMsg.Clear();
        battleQuickMsg.Add(chatInfo);
        return chatInfo;
    }

    /// <summary>
    /// Handles a free-text chat push. Msg is the raw content with no template resolution, and the
    /// channel comes straight from the push.
    /// </summary>
    public ChatInfoData SetMsgData(C2010_GC_CHAT_PUSH data)
    {
        ChatInfoData chatInfo = new ChatInfoData();
        chatInfo.Icon = data.icon;
        chatInfo.Country = data.country;
        chatInfo.RoleId = data.sendId;
        chatInfo.ToRoleName = data.toName;
        chatInfo.RoleName = data.sendName;
        chatInfo.ToRoleId = data.toId;
        // A msgType with no matching case in GetMsgsByChannelType is filed in the world history.
        chatInfo.ChannelType = (ChannelType) data.msgType;

        chatInfo.Msg = data.msgContent;
        chatInfo.Key = key++;
        if (chatInfo.RoleId == GlobalData.PlayerVo.playerId)
        {
            chatInfo.isMy = true;
        }

        var chatList = GetMsgsByChannelType(chatInfo.ChannelType);
        chatList.AddLast(chatInfo);
        if (chatList.Count > MSG_MAX_COUNT)
        {
            chatList.RemoveFirst();
        }
        return chatInfo;
    }

    /// <summary>
    /// Looks up the broadcast template by templateModelId and copies its scope, type and priority.
    /// It localizes the template text with LS.Str and then substitutes the push's parameters.
    /// </summary>
    public ChatSystemData SetSystemData(C2010_GC_CHAT_SYSTEM_PUSH data)
    {
        ChatSystemData chatData = new ChatSystemData();

        BroadcastData xData = (BroadcastData) DATA.GetItemInFileById("broadcast", data.templateModelId);
        chatData.Id = data.templateModelId;
        chatData.Scope = xData.scope;
        chatData.Type = xData.type;
        chatData.Priority = xData.priority;
        chatData.Key = key++;

        chatData.Msg = GameTextResolve.TextParseKey(LS.Str(xData.info), data.textParamsMap);
        systemMsgs.AddLast(chatData);
        if (systemMsgs.Count > MSG_MAX_COUNT)
        {
            systemMsgs.RemoveFirst();
        }
        return chatData;
    }

    /// <summary>
    /// The body matches SetSystemData. Both push kinds share systemMsgs and its 40-entry cap, so
    /// they evict each other's oldest entries.
    /// </summary>
    public ChatSystemData SetSystemCommonData(C2010_GC_CHAT_NORMAL_SYSTEM_PUSH data)
    {
        ChatSystemData chatData = new ChatSystemData();
        BroadcastData xData = (BroadcastData) DATA.GetItemInFileById("broadcast", data.templateModelId);
        chatData.Id = data.templateModelId;
        chatData.Scope = xData.scope;
        chatData.Type = xData.type;
        chatData.Priority = xData.priority;
        chatData.Key = key++;
        chatData.Msg = GameTextResolve.TextParseKey(LS.Str(xData.info), data.textParamsMap);
        systemMsgs.AddLast(chatData);
        if (systemMsgs.Count > MSG_MAX_COUNT)
        {
            systemMsgs.RemoveFirst();
        }
        return chatData;
    }


    /// <summary>
    /// Returns the live list, not a copy, so changes a caller makes alter the stored history. Types
    /// with no case of their own, such as the system channel, map to the world list.
    /// </summary>
    public LinkedList<ChatInfoData> GetMsgsByChannelType(ChannelType type)
    {
        LinkedList<ChatInfoData> msgs = null;

        switch (type)
        {
            case ChannelType.ChanenelWorld:
                msgs = worldMsgs;
                break;
            case ChannelType.ChannelGang:
                msgs = gangMsgs;
                break;
            case ChannelType.ChannelPrivate:
                msgs = privateMsgs;
                break;
            case ChannelType.ChannelWarGod:
                msgs = warGodMsgs;
                break;
            default:
                msgs = worldMsgs;
                break;
        }
        return msgs;
    }

    /// <summary>
    /// Uses the same channel mapping as GetMsgsByChannelType, but builds a new List&lt;object&gt;
    /// on each call. Every entry, oldest first, is wrapped as a chatLoopItemData of type OTHER.
    /// </summary>
    public List<object> GetMsgsByChannelType2(ChannelType type)
    {
        LinkedList<ChatInfoData> msgs = null;

        List<object> L = new List<object>();
        switch (type)
        {
            case ChannelType.ChanenelWorld:
                msgs = worldMsgs;
                break;
            case ChannelType.ChannelGang:
                msgs = gangMsgs;
                break;
            case ChannelType.ChannelPrivate:
                msgs = privateMsgs;
                break;
            case ChannelType.ChannelWarGod:
                msgs = warGodMsgs;
                break;
            default:
                msgs = worldMsgs;
                break;
        }

        foreach (ChatInfoData item in msgs)
        {
            Syvenex_LoopItemData data = new chatLoopItemData(ChatInfoType.OTHER, item);
            L.Add(data);
        }
        return L;
    }

    /// <summary>
    /// Wraps each system entry, oldest first, as a SYSTEM chatLoopItemData in a fresh list.
    /// </summary>
    public List<object> GetSystemMsg2()
    {
        List<object> L = new List<object>();

        foreach (ChatSystemData data in systemMsgs)
        {
            Syvenex_LoopItemData loopdata = new chatLoopItemData(ChatInfoType.SYSTEM, data);
            L.Add(loopdata);
        }
        return L;
    }

    public LinkedList<ChatSystemData> GetSystemMsg()
    {
        return systemMsgs;
    }

    /// <summary>
    /// Searches the CurrentChannelType history first and then the system list, oldest first in
    /// each. It returns the first matching name, or string.Empty when nothing matches.
    /// </summary>
    public string GetNameById(long id)
    {
        LinkedList<ChatInfoData> msgs = GetMsgsByChannelType(CurrentChannelType);
        foreach (ChatInfoData data in msgs)
        {
            if (data.RoleId == id)
            {
                return data.RoleName;
            }
        }
        foreach (ChatSystemData sData in systemMsgs)
        {
            if (sData.RoleId == id)
            {
                return sData.RoleName;
            }
        }
        return string.Empty;
    }

    /// <summary>
    /// Checks world, gang, private and war-god histories in that order, oldest first within each.
    /// It returns the stored record itself, or null when the id appears nowhere.
    /// </summary>
    public ChatInfoData GetChatDataByRoleId(long roleId)
    {
        foreach (ChatInfoData data in this.worldMsgs)
        {
            if (data.RoleId == roleId)
            {
                return data;
            }
        }
        foreach (ChatInfoData data in this.gangMsgs)
        {
            if (data.RoleId == roleId)
            {
                return data;
            }
        }
        foreach (ChatInfoData data in this.privateMsgs)
        {
            if (data.RoleId == roleId)
            {
                return data;
            }
        }
        foreach (ChatInfoData data in this.warGodMsgs)
        {
            if (data.RoleId == roleId)
            {
                return data;
            }
        }
        return null;
    }


    public bool IsInitiativePrivateChat = false;
    /// <summary>
    /// Chooses which history GetNameById searches first.
    /// </summary>
    public ChannelType CurrentChannelType;
    public string LastMsg = null;
    public bool ChatState = false;

    /// <summary>
    /// Produces a color-tagged line: a bracketed hex color, the localized channel label, [-] to
    /// close it, the sender name in green, and then the message. Channels without a case, war-god
    /// included, yield an empty string.
    /// </summary>
    public string FormatStr(ChatInfoData data)
    {
        StringBuilder builder = new StringBuilder();

        switch (data.ChannelType)
        {
            case ChannelType.ChanenelWorld:
                builder.Append("[00d2ff]");
                builder.Append(LS.Str("file_cs_ChatVO_0"));
                builder.Append("[-][47d44a]");
                builder.Append(data.RoleName);
                builder.Append(":[-]");
                builder.Append(data.Msg);
                break;
            case ChannelType.ChannelGang:
                builder.Append("[47d44a]");
                builder.Append(LS.Str("file_cs_ChatVO_1"));
                builder.Append("[-][47d44a]");
                builder.Append(data.RoleName);
                builder.Append(":[-]");
                builder.Append(data.Msg);
                break;
            case ChannelType.ChannelPrivate:
                // Incoming private messages show the sender's name. The player's own messages show
                // ToRoleName between two localized strings instead.
                if (!data.isMy)
                {
                    builder.Append("[fb7bc6]");
                    builder.Append(LS.Str("file_cs_ChatVO_2"));
                    builder.Append("[-][47d44a]");
                    builder.Append(data.RoleName);
                    builder.Append(LS.Str("file_cs_ChatVO_3"));
                    builder.Append(data.Msg);
                }
                else
                {
                    builder.Append("[fb7bc6]");
                    builder.Append(LS.Str("file_cs_ChatVO_2"));
                    builder.Append(LS.Str("file_cs_ChatVO_5"));
                    builder.Append(data.ToRoleName);
                    builder.Append(LS.Str("file_cs_ChatVO_6"));
                    builder.Append(data.Msg);
                }
                break;
        }
        return builder.ToString();
    }

    /// <summary>
    /// Empties the channel, system and broadcast lists but keeps the list objects, so the instance
    /// stays usable without another Initialize. The key counter and battleQuickMsg are left as they
    /// were.
    /// </summary>
    public override void Dispose(bool gc = false)
    {
        worldMsgs.Clear();
        gangMsgs.Clear();
        privateMsgs.Clear();
        systemMsgs.Clear();
        warGodMsgs.Clear();
        BroadcastImportanceList.Clear();
        BroadcastCommonList.Clear();
    }
}

/// <summary>
/// Holds one player chat line. Key comes from ChatVO's shared counter, and isMy is set when RoleId
/// equals the local player's id.
/// </summary>
public class ChatInfoData
{
    public int Icon { get; set; }
    public byte Country { get; set; }
    public ChannelType ChannelType { get; set; }
    public long RoleId { get; set; }
    public string RoleName { get; set; }
    public long ToRoleId { get; set; }
    public string ToRoleName { get; set; }
    public string Msg { get; set; }
    public int Key { get; set; }


    public bool isMy { get; set; }

    /// <summary>
    /// The quick-message fields are filled from fast-chat pushes. virtualId, modelid and
    /// textParamsMap are copied from the push as is.
    /// </summary>
    public bool isQuickMsg = false;
    public bool isInBattle = false;
    public QuickMsgType quickType;
    public long virtualId;
    public int modelid;
    public mapTextParams[] textParamsMap;
}

/// <summary>
/// Holds one system broadcast line. Id is the broadcast template id, and Scope, Type and Priority
/// are copied from that template.
/// </summary>
public class ChatSystemData
{
    public ChatSystemData()
    {
    }

    public int Id { get; set; }

    public string Msg { get; set; }

    public int CardQuality { get; set; }

    public int RoleId { get; set; }

    public string RoleName { get; set; }

    public int Key { get; set; }

    public int Scope { get; set; }

    public int Type { get; set; }

    public int Priority { get; set; }
}



/// <summary>
/// Wraps either record kind for a list view. Only the field matching chatType is assigned. The as
/// cast yields null when obj is of the other kind, and any other ChatInfoType leaves both fields
/// null.
/// </summary>
public class chatLoopItemData : Syvenex_LoopItemData
{
    public ChatSystemData systemData;
    public ChatInfoData chatInfoData;
    public ChatInfoType chatType;

    public chatLoopItemData(ChatInfoType type, object obj)
    {
        chatType = type;
        switch (chatType)
        {
            case ChatInfoType.SYSTEM:
                systemData = obj as ChatSystemData;
                break;
            case ChatInfoType.OTHER:
                chatInfoData = obj as ChatInfoData;
                break;
        }
    }

}

public class BroadcastVo
{
    public string msg;
    public int priority = 0;
}

public class Syvenex_LoopItemData
{

}
