/// <summary>
/// Values run 0 to 31 by position.
/// </summary>
public enum NewGuideEvent
{
        GC_NEWGUID_REQUEST,
		newguide_finish,
		newguide_battle_finish,
		newguide_finish_mission,
		newguide_mission_finish_to_start_guide,
		newguide_not_finish_mission,
        // ---Drag---
        newguide_achievement_drag_end,
		newguide_bigmap_move_camera_end,
        newguide_bigmap_move_camera_to,
        newguide_embattle_update,
		newguide_unlock,
		newguide_finish_newguide,
		newguide_open_some_button,
        newguide_check_button_open,
		newguide_jumpto_next_stage,
		newfuid_jumpto_card,
		play_next_step,
		newguide_open_view,
		hide_guide,
		show_guide,
		// Keys the callers send and listen for under these names
		OnMoveStart,
		CHECK_EXTEND_LOCK_GUIDE,
		FINISH_GUIDE,
		FightingPlayer_EVENT,
		MOVE_CAMERA_FINISH,
		NEW_GUIDE_CITY_CHEST,
		OPEN_VIEW,
		OnArriveHandler,
		nextStep,
		AddGuideId,
		CITY_GUIDE,
		unLockGuideViewControls,
}
