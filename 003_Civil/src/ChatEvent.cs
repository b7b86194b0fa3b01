/// <summary>
/// Values follow position, 0 to 24. Appending keeps earlier values, but inserting shifts everything
/// after it.
/// </summary>
public enum ChatEvent
{
        chat_friend_click,//从聊天好友列表内选择打开好友信息面板 
        chat_friend_select,//打开的聊天内置好友信息面板
        chat_name_click,
        chat_update_msg_list,
        chat_update_world_list,
        chat_update_country_list,
        chat_update_private_list,
        chat_update_system_list,
        chat_update_player_info,
        chat_open_url_by_playerid,
        chat_open_channel,
        chat_update_cryptolalia_Record,
        chat_broadcast_dispose_timely, // 立即发送长广播
        chat_goto_embattle,  // 跳转阵容
        chat_new_brocast,//新的广播
		chat_new_system_msg,// 更新系统消息
		// Keys the callers send and listen for under these names
		CHAT_NEW_MSG,
		BROADCAST_MARQUEE,
		CHAT_NEW_SYSTEMMSG,
		CHAT_OpenPlayerInfoSync,
		OnClickUrl,
		OnSelectFriend,
		UpdatedMsgList,
		UpdatedSystemMsgList,
		CHAT_SendToFriendSync,
}
