/// <summary>
/// Experience-activity events for battle info, ranking, commander swaps and tower waves, numbered 0
/// to 12 by position. ee_change_strategos is last, at 12.
/// </summary>
public enum ExperienceEvent
{
        ee_GC_BATTLE_ACTIVITY_INFO,
        ee_select_experience,
        ee_GC_BATTLE_ACTIVITY_RANKLIST,
		ee_GC_REQUEST_START_BATTLE,
		ee_show_change_strategos_view,
		ee_selected_strategos,
		ee_GC_MASTER_BATTLE_RESULT,
		ee_show_tower_result,
		ee_start_new_wave,
		GC_ADD_MONERY_REWARD,
		GC_CHANGE_STRATEGOS,
		GC_TOWER_UPGRADE,
		ee_change_strategos,
}
