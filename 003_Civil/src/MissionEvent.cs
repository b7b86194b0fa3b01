/// <summary>
/// Values run 0 to 27 by position, with GROW_MISSION_UPDATE at 22 and me_eye_effect at 27.
/// </summary>
public enum MissionEvent
{
        me_get_mission,
		me_GC_MISSION_PUSH_STATUS,
		me_handler_mission,
		me_main_mission,
		me_show_dialogue,
		me_end_dialogue,
		me_broadcast_killnpc,
		me_broadcast_dialogue,
		me_broadcast_clenarance,
		me_broadcast_upgrade,
		me_broadcast_achievement,
		me_broadcast_number, 
		me_broadcast_stroy, 
        me_open_mission_dialogue,
        me_goto_mission,
        me_GC_MISSION_TALK,
        me_finish_main_mission,
		me_new_reward_mission,
		me_get_reward_mission,
		me_giveup_reward_mission,
		me_quick_reward_mission,
		me_award_reward_mission,
		GROW_MISSION_UPDATE,
		GROW_MISSION_CLOSE,
		DAILY_MISSION_UPDATE,
		DAILY_MISSION_CLOSE,
		me_select_strategos,//武器槽滑动选择
		me_eye_effect,//眨眼特效
}
