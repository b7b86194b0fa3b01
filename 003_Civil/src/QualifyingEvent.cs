/// <summary>
/// conq_GC_CONQUEST_STATE is 7 here and 19 in ConquestEvent. The mid-list comment does not reset
/// numbering, so conq_GC_GET_PLAYER_SEASON_INFO is 9.
/// </summary>
public enum QualifyingEvent
{
		conq_GC_QUALIFYING_DATA, 
		conq_GC_QUALIFYING_REMOVE_MATCH,
		conq_GC_QUALIFYING_INFO,
		conq_GC_UPDATE_QUARTZ,//更新石英
		conq_GC_WOOD_TREASURE_TIME,//统帅宝箱时间
		conq_GC_C_WIN_TREASURE_TIME,//统帅连胜宝箱时间
		conq_GC_QUALIFYING_RECEIVE_TREASURE,//领取宝箱
		conq_GC_CONQUEST_STATE,
		conq_GC_CHECK_PLAYER_INFO,//请求人物信息
		//地图需求：公告栏的协议接入
		conq_GC_GET_PLAYER_SEASON_INFO,//天下翘楚等级
		conq_GC_GET_TOTAL_SEASON_INFO, //不同赛季的总排行
		conq_GC_GET_SEASON_HISTROY_INFO, //获取赛季历史
		conq_GC_PUSH_SEASON_REWARDS,
		// Keys the callers send and listen for under these names
		CG_GET_PLAYER_SEASON_INFO,
		CG_GET_SEASON_HISTROY_INFO,
		CG_GET_SEASON_RANK_INFO,
		CG_GET_TOTAL_SEASON_INFO,
		CanBeginBattle,
		RECEIVE_TREASURE,
		UPDATE_AWARD_SEASON,
		UPDATE_PUSH_TIME,
		UPDATE_PUSH_WIN_TIME,
		UPDATE_TIME,
		WINDOW_UPDATE,
		cANCEL_SUCCESS,
		cCHECK_WINDOWS_INIT,
		QUALIFYING_SEASON_CHECK_PLAYER,
}
