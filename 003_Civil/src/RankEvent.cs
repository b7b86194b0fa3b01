/// <summary>
/// Values are 0 to 5 by position.
/// </summary>
public enum RankEvent
{
        rank_show_player_info,
	GC_RANKLIST_LIST,
	GC_Check_Player_Info,   // 请求人物信息
	// Keys the callers send and listen for under these names
	CheckPlayerInfo,
	LookPlayerInfo,
	GetRankList,
}
