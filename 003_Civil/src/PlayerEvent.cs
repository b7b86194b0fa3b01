/// <summary>
/// Values run 0 to 26 by position.
/// </summary>
public enum PlayerEvent
{
        pe_get_curr_power,
        pe_update_power,
        pe_update_diamond,
        pe_update_gold,
        pe_update_basis,
        pe_update_player_name,
		pe_check_player_info,
		pe_update_tween_diamond,
		pe_update_tween_gold,
		pe_update_tween_power,
		pe_check_rename,
		// Keys the callers send and listen for under these names
		GOLD_UPDATE,
		DAN_GRADING_CHANGE,
		DIAMOND_UPDATE,
		DIAMOND_UPDATE_TWEEN,
		GET_PLAYER_INFO,
		GOLD_UPDATE_TWEEN,
		PLAYER_RENAME,
		POWER_UPDATE,
		POWER_UPDATE_TWEEN,
		Player_Diamond_Change,
		Player_Diamond_Tween_Change,
		Player_Gold_Change,
		Player_Gold_Tween_Change,
		SkillPoints,
		DATA_LOADED,
		UpdateView,
}
