/// <summary>
/// Battle skill events for friend and general skill areas, troops, prefabs and tips, numbered 0 to
/// 29 by position. se_close_skill_tip is 19, and the caller keys run from ON_CLEAR_SKILL at 20 to
/// Skill9StartGuide at 29. Inserting a member anywhere renumbers everything below it.
/// </summary>
public enum SkillEvent
{
        se_set_firend_area,
        se_set_general_area,
		se_add_friend_troop,
		se_delete_friend_troop,
		se_add_general_troop,
		se_delete_general_troop,
		se_use_friend_skill,
		se_use_general_skill,
		se_show_gemeral_skill_feature,
		se_select_friend_skill,
		se_select_general_skill,
		se_update_friend_skill_prefab,
		se_use_friend_skill_prefab,
		se_reback_friend_skill_prefab,
		se_shade_alpha_firend_skill,
		se_use_general_skill_prefab,
		se_reback_general_skill_prefab,
		se_shade_alpha_general_skill,
		se_show_skill_tip,
		se_close_skill_tip,
		// Keys the callers send and listen for under these names
		ON_CLEAR_SKILL,
		START_RELEASE_SKILL,
		CLEAR_SKILL_LAYER,
		GET_GENERAL_SKILL,
		ONUSE_SKILL,
		RequestGeneralSkill,
		StartGenaralSkill,
		USE_SKILL,
		ONSELECT_SKILL,
		Skill9StartGuide,
}
