using UnityEngine;

/// <summary>
/// Values run 0 to 37 by position. GC_EMBATTLE_UPDATE is 12 here, while
/// CardSystemEvent.ces_GC_EMBATTLE_UPDATE is 4.
/// </summary>
public enum StrategosModuleEvent
{
        GC_STRATEGOS,// 请求武器信息
        GC_ADD_STRATEGOS,//添加武器信息
        GC_UPDATE_STRATEGOS,//更新武器信息
        GC_ADD_STAR,//增加星星
        GC_SKILL_UPGRADE,//主武器技能升级
        GC_STRATEGOS_MAIN,//更新主武器信息
        GC_SKILL_REPLACE,//主武器技能替换
        se_selected_strategos,// 选择武器事件
        se_change_strategos_model,//选择武器模型事件
        se_hide_skill_tip,// 隐藏技能详情UI
        se_show_skill_tip,// 显示技能详情UI
        se_upgrade_skill,// 升级技能
		GC_EMBATTLE_UPDATE,//编辑阵容
		GC_EMBATTLE_UPDATE_WRONG,//编辑阵容出错
		se_update_main_strategos,//设置当前主武器
		se_update_strengthen_exp,//更新强化信息
		se_update_strengthen_info,//更新强化信息
		se_update_strategos_equip,//更新武器装备信息
		// Keys the callers send and listen for under these names
		ADD_STARS,
		ADVANCED_DATA_RES,
		ADVANCED_SUCCCESS,
		EQUIP_UPDATE,
		GC_EMBATTLE_UPDATE_ACTION,
		GENERAL_CALL,
		SELECTED,
		SKILL_TIPS_CLOSE,
		SKILL_TIPS_INFO,
		SKILL_UPGRADE,
		STRATEGOS_LIST,
		STRATEGOS_MAIN,
		Strengthen_Exp_Change,
		UPDATE,
		UPDATE_EMBATTLE,
		CLICK_STRATEGOS_SKILL_ITEM,
		HIDE_SKILL_TOOLTIP,
		SHOW_AND_HIDE_PANEL,
		STRATEGOSITEMSELECTED,
		UPDATE_STRATEGOS_SKKIL,
}
