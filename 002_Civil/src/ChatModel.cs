/// <summary>
/// Handles chat network traffic through one shared instance: Init binds server message ids to
/// handlers, and the CG_ methods send chat, private, quick chat and notice requests. Successful
/// pushes are stored through GlobalData.Chatvo, which builds the display data; the handler then
/// sets LastMsg and broadcasts Messenger events so chat panels and the main UI update. Quick chats
/// are split by table id into world and battle messages. System notices either scroll as a marquee
/// or are queued when no marquee listener is registered. Every handler shows an error tooltip and
/// stops when status is nonzero.
/// </summary>
public class ChatModel
{
    /// <summary>
    /// The constructor is private, so Instance is the only way to reach the model.
    /// </summary>
    private ChatModel()
    {
    }

    public static readonly ChatModel Instance = new ChatModel();

    /// <summary>
    /// Must run before chat messages arrive, so each id reaches its handler.
    /// </summary>
    public void Init()
    {
        NetService.Add(20106306, new ProtocolAction(GC_CHAT_SEND));
        NetService.Add(20106307, new ProtocolAction(GC_CHAT_PUSH));
        NetService.Add(20106309, new ProtocolAction(GC_CHAT_CRYPTOLALIA));
        NetService.Add(20106310, new ProtocolAction(GC_CHAT_SYSTEM_PUSH));
        NetService.Add(20106312, new ProtocolAction(GC_SEND_FAST_CHAT));
        NetService.Add(20106314, new ProtocolAction(GC_RESPONSE_FAST_CHAT));
        NetService.Add(20106318, new ProtocolAction(GC_CHAT_NORMAL_SYSTEM_PUSH));
    }

    /// <summary>
    /// 发送语言结果 快捷语言
    /// </summary>
    /// <param name="value"></param>
    private void GC_SEND_FAST_CHAT(object value)
    {
        C2010_GC_SEND_FAST_CHAT result = (C2010_GC_SEND_FAST_CHAT) value;
        if (result.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(result.status));
            return;
        }
        // The quick chat table row decides the branch: ids 1 to 100 are world messages, and any
        // other id is a battle message. For example, id 40 takes the world branch and id 150 the
        // battle branch.
        Fast_chatData fastChatData = ChatVO.GetFastData(result.modelId);
        //大世界
        if (fastChatData.id >= 1 && fastChatData.id <= 100)
        {
            ChatInfoData data = GlobalData.Chatvo.SetQuickWorldMsg(result);
            // isMy marks the player's own message, and only then is ChatPanel's send time set.
            if (data.isMy)
            {
                ChatPanel.SetSendTime();
            }
            // LastMsg holds the formatted line and is also the payload of chat_new_world_msg.
            GlobalData.Chatvo.LastMsg = GlobalData.Chatvo.FormatStr(data);
            //聊天
            Messenger.Broadcast<string>("chat_new_world_msg", GlobalData.Chatvo.LastMsg);
            // The channel in the table row picks which CHAT_NEW_MSG channel is raised. The SDK
            // chat log is written only for the player's own message.
            if (fastChatData.Channel == (int) ChannelType.TOTAL)
            {
                Messenger.Broadcast<ChannelType>(ChatEvent.CHAT_NEW_MSG.ToString(), ChannelType.TOTAL);
                if (result.playerId == ((Civil.Data.Scene.ScenePlayerVO) GlobalData.PlayerVo).playerId)
                {
                    SDKLogData.Chat(data.Msg, (int) ChannelType.TOTAL);
                }
            }
            else if (fastChatData.Channel == (int) ChannelType.ChanenelWorld)
            {
                Messenger.Broadcast<ChannelType>(ChatEvent.CHAT_NEW_MSG.ToString(), ChannelType.ChanenelWorld);
                if (result.playerId == ((Civil.Data.Scene.ScenePlayerVO) GlobalData.PlayerVo).playerId)
                {
                    SDKLogData.Chat(data.Msg, (int) ChannelType.ChanenelWorld);
                }
                // 跑马灯
                BigMapInstance bigMapInstance = ApplicationGlobal.gameController.GetSceneInstance() as BigMapInstance;
                if (bigMapInstance != null && bigMapInstance.mainUIPanel != null &&
                    bigMapInstance.mainUIPanel.mainUITooltip != null)
                {
                    // The scroll's second argument comes from a common data entry whose val string
                    // is parsed with int.Parse, which throws if the text is not a number.
                    CommonData commonData = (CommonData) DATA.GetItemInFileById("common", 2065001);
                    bigMapInstance.mainUIPanel.mainUITooltip.ShowCommonBroadcastScroll(data.Msg,
                        int.Parse(commonData.val));
                }
            }
        }
        else
        {
            //战场
            ChatInfoData data = GlobalData.Chatvo.SetQuickBattleMsg(result);
            // Battle quick chats go only to the main UI quick chat listener and leave LastMsg
            // unchanged.
            Messenger.Broadcast<object>("MainUIQuickChat_NewMsg", data);
        }
    }

    private void GC_RESPONSE_FAST_CHAT(object value)
    {
        C2010_GC_RESPONSE_FAST_CHAT result = (C2010_GC_RESPONSE_FAST_CHAT) value;
        if (result.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(result.status));
            return;
        }
        // The reply names no chat, so the tip text comes from the quick chat row whose id is held
        // in Chatvo.lastRequestId.
        Fast_chatData fastChatData = ChatVO.GetFastData(GlobalData.Chatvo.lastRequestId);
        ApplicationGlobal.tooltip.TooltipErrorMessage(fastChatData.tip);
    }


    /// <summary>
    /// 发送聊天结果
    /// </summary>
    /// <param name="value"></param>
    private void GC_CHAT_SEND(object value)
    {
        C2010_GC_CHAT_SEND result = (C2010_GC_CHAT_SEND) value;
        if (result.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(result.status));
            return;
        }
    }

    /// <summary>
    /// 收到聊天推送
    /// </summary>
    /// <param name="value"></param>
    private void GC_CHAT_PUSH(object value)
    {
        C2010_GC_CHAT_PUSH result = (C2010_GC_CHAT_PUSH) value;
        if (result.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(result.status));
            return;
        }
        ChatInfoData data = GlobalData.Chatvo.SetMsgData(result);
        GlobalData.Chatvo.LastMsg = GlobalData.Chatvo.FormatStr(data);
        //聊天
        Messenger.Broadcast<string>("chat_new_world_msg", GlobalData.Chatvo.LastMsg);
        // msgType is cast straight to ChannelType, so the number the server sends must match the
        // enum's values.
        Messenger.Broadcast<ChannelType>(ChatEvent.CHAT_NEW_MSG.ToString(), (ChannelType) result.msgType);
        // Only the player's own messages are reported to the SDK log.
        if (result.sendId == ((Civil.Data.Scene.ScenePlayerVO) GlobalData.PlayerVo).playerId)
        {
            SDKLogData.Chat(result.msgContent, result.msgType);
        }
    }

    /// <summary>
    /// 聊天结果 私聊
    /// </summary>
    /// <param name="value"></param>
    private void GC_CHAT_CRYPTOLALIA(object value)
    {
        C2010_GC_CHAT_CRYPTOLALIA result = (C2010_GC_CHAT_CRYPTOLALIA) value;
        if (result.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(result.status));
            return;
        }
    }

    /// <summary>
    /// 推送系统公告 走马灯
    /// </summary>
    /// <param name="value"></param>
    private void GC_CHAT_SYSTEM_PUSH(object value)
    {
        C2010_GC_CHAT_SYSTEM_PUSH result = (C2010_GC_CHAT_SYSTEM_PUSH) value;
        if (result.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(result.status));
            return;
        }
        ChatSystemData chatSystemData = GlobalData.Chatvo.SetSystemData(result);
        Messenger.Broadcast(ChatEvent.CHAT_NEW_SYSTEMMSG.ToString());
        // Scope 0 notices go to the marquee. If no listener has registered BROADCAST_MARQUEE, the
        // notice is kept in BroadcastImportanceList instead of being broadcast.
        if (chatSystemData.Scope == 0)
        {
            if (!Messenger.eventTable.ContainsKey(ChatEvent.BROADCAST_MARQUEE.ToString()))
            {
                GlobalData.Chatvo.BroadcastImportanceList.Add(chatSystemData);
            }
            else
            {
                Messenger.Broadcast<ChatSystemData>(ChatEvent.BROADCAST_MARQUEE.ToString(), chatSystemData);
            }
        }
        // Every system notice also becomes LastMsg, prefixed with a localized label, whatever its
        // scope.
        GlobalData.Chatvo.LastMsg = LS.StrWithCharp("file_cs_ChatModel_0") + chatSystemData.Msg;
        //聊天
        Messenger.Broadcast<string>("chat_new_world_msg", GlobalData.Chatvo.LastMsg);
    }

    private void GC_CHAT_NORMAL_SYSTEM_PUSH(object value)
    {
        C2010_GC_CHAT_NORMAL_SYSTEM_PUSH result = (C2010_GC_CHAT_NORMAL_SYSTEM_PUSH) value;
        if (result.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(result.status));
            return;
        }
        ChatSystemData chatSystemData = GlobalData.Chatvo.SetSystemCommonData(result);
        Messenger.Broadcast(ChatEvent.CHAT_NEW_SYSTEMMSG.ToString());
        // Unlike GC_CHAT_SYSTEM_PUSH, scope 0 notices are always added to BroadcastCommonList. The
        // scroll is then shown directly on the big map using the notice's own priority.
        if (chatSystemData.Scope == 0)
        {
            GlobalData.Chatvo.BroadcastCommonList.Add(chatSystemData);
        }
        BigMapInstance bigMapInstance = ApplicationGlobal.gameController.GetSceneInstance() as BigMapInstance;
        if (bigMapInstance != null && bigMapInstance.mainUIPanel != null &&
            bigMapInstance.mainUIPanel.mainUITooltip != null)
        {
            bigMapInstance.mainUIPanel.mainUITooltip.ShowCommonBroadcastScroll(chatSystemData.Msg,
                chatSystemData.Priority);
        }
    }

    /// <summary>
    /// 发送聊天
    /// </summary>
    /// <param name="channelType"></param>
    /// <param name="msg"></param>
    public void CG_CHAT_SEND(byte channelType, string msg)
    {
        // channelType is sent as the msgType byte, and the text is passed through unchanged.
        NetService.Send(new C2010_CG_CHAT_SEND_6305
        {
            msgType = channelType,
            msgContent = msg
        });
    }

    /// <summary>
    /// 发送私聊
    /// </summary>
    /// <param name="roleId"></param>
    /// <param name="msg"></param>
    public void CG_CHAT_CRYPTOLALIA(long roleId, string msg)
    {
        // The private message is addressed by the target's player id.
        NetService.Send(new C2010_CG_CHAT_CRYPTOLALIA_6308
        {
            playerId = roleId,
            msgContent = msg
        });
    }

    /// <summary>
    /// 发送 快捷语言
    /// </summary>
    /// <param name="modelId"></param>
    public void CG_SEND_FAST_CHAT(int modelId)
    {
        NetService.Send(new C2010_CG_SEND_FAST_CHAT_6311
        {
            modelId = modelId,
        });
    }

    public void CG_RESPONSE_FAST_CHAT(long chatId)
    {
        // GC_RESPONSE_FAST_CHAT shows the quick chat row's tip when the server accepts this
        // request.
        NetService.Send(new C2010_CG_RESPONSE_FAST_CHAT_6313
        {
            id = chatId,
        });
    }

    public void CG_CHAT_FIRE_NOTICE()
    {
        // The fire notice request carries no fields.
        C2010_CG_CHAT_FIRE_NOTICE_6315 data = new C2010_CG_CHAT_FIRE_NOTICE_6315();
        NetService.Send(data);
    }
}
