/// <summary>
/// Values run 0 to 19 by position.
/// </summary>
public enum PlayerInformationEvent
{
		pie_gc_player_update_icon,
		pie_gc_player_update_name,
		pie_gc_player_update_name_after_update_data,
		pie_gc_chat_update_signatu,
		pie_open_vip_view,
		pie_finish_update_icon,
		pie_update_icon,
		pie_reLogin, //重登
		pie_Exit_Game, //退出游戏
		pie_Service, //客服
		pie_BuyOrder, //订单
		// Keys the callers send and listen for under these names
		EditorNameCallback,
		LOGOUT,
		NOTIFICATION_PLAYER_CHANGE_ICON,
		NOTIFICATION_PLAYER_CHANGE_NAME,
		PLAYER_NAME_CHANGE,
		PlayerIconChange,
		EditorNameSuccess,
		REFRESH_PLAYER_INFO,
		onUpdatePlayerName,
}
