/// <summary>
/// Conquest-mode events for matching, currency updates, treasure chests and season ranking,
/// numbered 0 to 24 by position. conq_start_match (0) and con_start_match (10) are separate values
/// despite their similar names, and names such as conq_GC_CONQUEST_STATE also appear in
/// QualifyingEvent, which is a different enum type.
/// </summary>
public enum ConquestEvent
{
        conq_start_match,
        conq_update_gold,
        conq_update_diamond,
        se_selected_strategos_item,
        conq_update_strategos_list,
        conq_cancel_match,
        conq_cancel_matchSuccess,
        conq_show_bigmap,
        conq_hide_bigmap,
        conq_match_success,
        con_start_match,
		con_receive_wood_treasure,
		con_receive_con_win_treasure,
		con_receive_gold_treasure,
		con_receive_countdown_treasure,
		con_conquest_info,
		conq_conquest_timer_treasure,//开启计时宝箱
		conq_push_wood_cd_timer,//主公计时宝箱冷却时间
		conq_push_win_cd_timer,//主公连胜宝箱冷却时间
		conq_GC_CONQUEST_STATE,
		conq_GC_Check_Player_Info,   // 请求人物信息
		conq_GC_GET_PLAYER_SEASON_INFO,//天下翘楚等级
		conq_GC_GET_TOTAL_SEASON_INFO, //不同赛季的总排行
		conq_GC_GET_SEASON_HISTROY_INFO, //获取赛季历史
		conq_GC_PUSH_SEASON_REWARDS
}
