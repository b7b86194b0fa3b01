using com.j1.kofand.scene;
/// <summary>
/// Members are numbered from 0 in declaration order, 0 to 55. The different prefixes (cse_, ces_,
/// ce_, case_) do not change that. Inserting a member shifts every value after it.
/// </summary>
public enum CardSystemEvent
{
        cse_gc_card_info,
        cse_GC_CARD_DEAL,
		cse_new_GC_CARD_DEAL,
		ces_GC_EMBATTLE,
		/// <summary>
		/// ces_GC_EMBATTLE_UPDATE is 4 here and has no link to
		/// StrategosModuleEvent.GC_EMBATTLE_UPDATE.
		/// </summary>
		ces_GC_EMBATTLE_UPDATE,
		cse_GC_CARD_FREE_DEAL,
		cse_GC_CARD_EQUIP,
		cse_GC_CARD_BEGINNER,
		cse_GC_CARD_ITEM_COMPOSE,
		cse_GC_CARD_CONVERT_troop,
		cse_GC_CARD_CONVERT_skill,
		cse_update_coin,
        cse_update_diamond,
        cse_update_new_card,
        cse_close_select_card,
        cse_move_select_card,
        cse_select_card,
        cse_init_small_card,
        cse_update_small_card,
        cse_update_lineup_effect,
        cse_open_lineup_overview,
        cse_close_lineup_overview,
        cse_add_lineup_card,
        cse_delete_lineup_card,
        cse_save_lineup,
        cse_open_lineup_tips,
        cse_open_lineup_effect,
        cse_close_lineup_effect,
        cse_add_lineup_info,
        cse_delete_lineup_info,
        cse_open_card_bag,
        cse_open_advance_material_info,
        cse_update_advance_card_info,
        cse_open_advance_playing_method,
        cse_enter_get_way,
        cse_select_small_card,

        cse_select_bath_sell,
        cse_close_advance_material_view,
        cse_update_daily_card,
        cse_select_general,

        cse_update_line,
        cse_select_all_resolve_card,

        /// <summary>
        /// Blank lines do not restart the count, so ce_item_compose is 42.
        /// </summary>
        ce_item_compose,
        ce_show_materials,
        ce_goback_card_view, 
        ce_play_equit_effect,
        ce_play_card_effect, 
        ce_enable_button,
        ce_show_card_info,
		cse_GC_CARD_STAR_LEVEL,

		case_GC_CARD_SWORD,
		case_GC_CARD_GETWAY,
		case_GC_CARD_FAST_EQUIP,
		case_GC_LUCK_EXCHARGE,
		case_GC_UPDATE_GOLD,
		case_GC_UPDATE_DIAMOND,
}
