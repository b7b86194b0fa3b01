/// <summary>
/// Sound triggers for battle actions, numbered 0 to 7 by position.
/// </summary>
public enum SoundEvent
{
        se_general_idle1,
        se_general_attack1,
	se_play_animation,
	se_troop_die,
	se_fight_add_buff,
	se_fight_clear_buff,
	se_fight_lose_blood,
	se_fight_role_burn,
}
