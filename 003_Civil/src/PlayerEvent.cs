/// <summary>
/// Values run 0 to 10 by position.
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
}
