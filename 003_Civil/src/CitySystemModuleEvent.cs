/*
 * Lists the city-map events, covering server replies, panel and camera moves, revenue and lineup,
 * as one enum numbered 0 to 65 by position. The caller-named keys start at 29 with ON_FIGHTCITY
 * and end at 65 with ReachPoint.
 */
using UnityEngine;

public enum CitySystemModuleEvent
{
        GC_GET_CITY,
		GC_EXPLORE,
		GC_UPDATE_CITY_INFO,
		GC_UPDATE_CITY_DUN_STAR,

		/// <summary>
		/// The blank line above does not restart numbering, so cse_show_sweep_panel is 4, right
		/// after GC_UPDATE_CITY_DUN_STAR at 3.
		/// </summary>
		cse_show_sweep_panel,
        cse_show_fight_panel,
        cse_hide_some_panel,
		sce_show_next_item,
        cse_hide_all_panel,
        cse_show_inner_city_panel,
		GC_CITY_DUNGEON_RESULT,
		GC_CITY_SWEEP,
        cse_goto_city,
        cse_change_current_city,
        cse_open_citywar,
        cse_pass_the_city,
        cse_move_to_city_directly,
		// -----玩家自己控制城镇冲动画------
        case_box_city_init,
        /// <summary>
        /// The comment line above takes no value, so case_box_city_init is 17 and case_box_onClick
        /// is 18.
        /// </summary>
        case_box_onClick,
		cse_goto_the_city_inner, //进入城镇城内面板
		cse_goto_the_city_panel, //直接进入城镇面板
		GC_GET_REVENUES,//同步城镇收益
		GC_PUSH_ADD_REVENUE,//增加城镇收益
		cse_GC_GIVE_UP_CITY,//放弃城池
		cse_update_main_salary,//更新俸禄收益
		GC_GET_EMBATTLE_INFO,  //获取阵容信息
        GC_EMBATTLE,    //更换阵容
        /// <summary>
        /// CityWarEvent also has a GC_FIGHT_CONSUME_BUY, at 37, but it is a separate enum type;
        /// this member is 27.
        /// </summary>
        GC_FIGHT_CONSUME_BUY,  //使用钥匙副本
        /// <summary>
        /// At 28, this is the last value before the caller-named keys.
        /// </summary>
        cse_goto_last_owned_city_inner,//跳转到最近占领的城市
        // Keys the callers send and listen for under these names
        ON_FIGHTCITY,
        CG_CITY_REVENUE,
        CG_COLLECTALLREVENUES,
        CG_GET_REVENUES,
        CITY_INNER_OPEN,
        CLOSE_MAIN_CITY_PRO,
        CloseFightPanel,
        CloseMapDetail,
        DEFENDCITY,
        FLY_TO_TARGET,
        GC_CITYDUN_UPDATE_STAR,
        GC_CITY_EXPLORE,
        GC_CITY_UPDATE_INFO,
        GC_COLLECTREVENUES,
        GC_EMBATTLE_UPDATE_ACTION,
        GC_GET_EMBATTLE_INFO_ACTION,
        GOTO_CITY,
        HIDE_PANEL,
        MOVE_CAMERA_TO_LAST_CITY_AND_OPEN_OWNCITY,
        MOVE_CAMERA_TO_THE_CITY,
        MOVE_CAMERA_TO_THE_CITY_PANEL,
        OPEN_CITY_WAR,
        SHOW_CITY_PANEL,
        SHOW_FIGHT_PANEL,
        ShowSweepResult,
        UPDATE_CHEST,
        UPDATE_CURRENT_CITY,
        CG_RECEIVE,
        CS_MAP_MOVE_TO_CITY,
        FightCity,
        GET_CITY,
        ON_BEGIN_CITY_WAR,
        ON_ENTER_CITY,
        ON_GO_TO_CITY,
        OPEN_CASTELLAN_MIDDLE_PANEL,
        OPEN_DIRECTLY,
        /// <summary>
        /// Appending after ReachPoint keeps every earlier value, while inserting above it shifts
        /// all the values below.
        /// </summary>
        ReachPoint,
}
