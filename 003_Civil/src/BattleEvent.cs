/// <summary>
/// Turned into message keys by name. Both sender and listener must use the same member.
/// </summary>
public enum BattleEvent
{
    /// <summary>
    /// 战斗系统加载
    /// </summary>
    be_fight_init,
    /// <summary>
    /// 外界部队使用card card=arg
    /// </summary>
    be_use_card,

    /// <summary>
    /// 外界被动使用card
    /// </summary>
    be_use_card_ref,

    /// <summary>
    /// 外部主角使用技能
    /// </summary>
    be_use_general,

    /// <summary>
    /// A _ref name marks the passive form of the event.
    /// </summary>
    be_use_general_ref,

    /// <summary>
    /// 外界魔法生成一个troop
    /// </summary>
    bet_magic_troop_ref,

    /// <summary>
    /// 通用指令 停止
    /// </summary>
    be_gc_stop,
    /// <summary>
    /// 通用指令 重置
    /// </summary>
    be_gc_reset,
    /// <summary>
    /// 通用指令 移动
    /// </summary>
    be_gc_move,

    /// <summary>
    /// 路径移动指令
    /// </summary>
    be_path_move,

    be_play_die,
    be_play_sound,
    be_play_attack,
    /// <summary>
    /// 被动播放技能动画
    /// </summary>
    be_play_skill,

    /// <summary>
    /// 被动显示血量
    /// </summary>
    be_show_harm,

    /// <summary>
    /// 被动攻击请求
    /// </summary>
    be_do_attack,
    /// <summary>
    /// 被动攻击
    /// </summary>
    be_attack_ref,
    /// <summary>
    /// 被动释放一个普通技能
    /// </summary>
    be_skill_ref,
    /// <summary>
    /// be_add_troop_ref
    /// </summary>
    be_add_troop_ref,
    /// <summary>
    /// be_del_troop_ref
    /// </summary>
    be_del_troop_ref,
    /// <summary>
    /// 释放troop前
    /// </summary>
    be_del_troop_pre,
    /// <summary>
    /// 拖拽技能开始
    /// </summary>
    be_start_drag_skill,
    /// <summary>
    /// 投放技能区
    /// </summary>
    be_drop_skill,

    /// <summary>
    /// 被动进入放置troop状态 准备投放
    /// </summary>
    be_release_ref,
    /// <summary>
    /// 被动计算伤害
    /// </summary>
    be_harm_ref,

    /// <summary>
    /// Three buff events share one line. Each is still its own key.
    /// </summary>
    be_add_buff_ref, be_update_buff_ref, be_del_buff_ref,
    /// <summary>
    /// 被动计算死亡效果
    /// </summary>
    be_dead_ref,

    be_add_cards_ref,

    /// <summary>
    /// 补充兵力
    /// </summary>
    be_supply_ref,

    /// <summary>
    /// 技能追加状态
    /// </summary>
    be_add_status,
    be_del_status,

    /// <summary>
    /// 播放攻击特效
    /// </summary>
    be_attack_effect,

    /// <summary>
    /// 初始化card
    /// </summary>
    be_init_cards,
    /// <summary>
    /// 追加一张card
    /// </summary>
    be_add_card,

    /// <summary>
    /// 初始化主角信息
    /// </summary>
    be_init_general,
    /// <summary>
    /// 初始化主角头像
    /// </summary>
    be_init_general_avatar,

    be_change_general_avatar,

    /// <summary>
    /// 初始化伤害值
    /// </summary>
    be_init_hp_info,
    /// <summary>
    /// 更新伤害值
    /// </summary>
    be_update_hp_info,
    be_del_hp_info,
    be_show_hp_info,
    be_hid_hp_info,

    /// <summary>
    /// 添加buff图标
    /// </summary>
    be_add_buff_icon,
    /// <summary>
    /// 移除buff图标
    /// </summary>
    be_remove_buff_icon,
    /// <summary>
    /// 更新当前兵力值
    /// </summary>
    be_update_number_info,

    be_update_flag_buff,

    /// <summary>
    /// 战斗系统初始化
    /// </summary>
    be_battle_init,

    /// <summary>
    /// Sent at the end, before the finish effect and result screen.
    /// </summary>
    be_battle_end,

    /// <summary>
    /// 播放结算动画
    /// </summary>
    be_battle_show_finish_effect,

    /// <summary>
    /// 展示结算界面
    /// </summary>
    be_battle_end_show_result,

    /// <summary>
    /// 攻城锤时更新将领动画
    /// </summary>
    be_update_general_animation,

    /// <summary>
    /// 更新兵粮
    /// </summary>
    be_update_provision,

    /// <summary>
    /// 被标记的敌人
    /// </summary>
    be_enemy_marked,

    /// <summary>
    /// pvp 敌人
    /// </summary>
    be_pvp_enemy,

    be_warning_info,
    /// <summary>
    /// 请求投降
    /// </summary>
    be_req_surrender,

    /// <summary>
    /// 获取敌方主角信息
    /// </summary>
    be_get_enemy_general,
    /// <summary>
    /// 更新敌方卡牌信息
    /// </summary>
    be_update_enemy_card,
    /// <summary>
    /// 更新敌方技能信息
    /// </summary>
    be_update_enemy_skill,

    /// <summary>
    /// 兵牌对话
    /// </summary>
    be_troop_dialog,

    /// <summary>
    /// 隐藏troop弹出的一些信息
    /// </summary>
    be_troop_dialog_hide,

    /// <summary>
    /// 冲锋技能
    /// </summary>
    be_skill_trigger,


    be_reset_pos,

    /// <summary>
    /// A pause and resume pair; each pause needs a later resume.
    /// </summary>
    be_pause,
    be_resume,

    /// <summary>
    /// 战斗文本冲击特效
    /// </summary>
    be_flow_att_text,

    be_flow_physical_text,

    be_show_battle_ui,

    be_hide_battle_ui,

    be_delete_troop,

    be_next_wave,

    /// <summary>
    /// 文本飘字
    /// </summary>
    be_flow_status_text,

    /// <summary>
    /// 关闭技能分享
    /// </summary>
    be_deactive_skill,

    be_drop_move_to_pos,

    be_drop_number,

	/// <summary>
	/// The last member; add new ones after it.
	/// </summary>
	be_guidance_start,
	// Keys the callers send and listen for under these names
	BATTLE_END,
	REMOVE_TROOP,
	UPDATE_PROVISION,
	BATTLE_END_SHOW_EFFECT,
	ADD_BLOODBAR,
	ADD_ENEMY_CARD,
	ADD_ENEMY_SKILL,
	ADD_FIGHT_CARD,
	ADD_NEW_PUPPET,
	ADD_TROOP,
	BATTLE_ADD_DEADTROOP,
	BATTLE_BATTLETIP,
	BATTLE_DROP_FLY_POS,
	BATTLE_GENERAL_ANIM,
	BATTLE_PAUSE,
	BATTLE_RESUME,
	BATTLE_STORE_STRATEGOS_SKILLSTATE,
	BUILDING_SHOW_SKILL_NAME,
	CHANGE_GENERAL,
	CHANGE_SOLDIER_FLAG,
	CLOSE_BATTLETIP,
	DIALOG_VIEW_SHOW,
	DIE_PUPPET,
	FIGHT_OVER,
	FIGHT_PAUSE,
	FIGHT_RESUME,
	HIDE_BATTLE,
	INIT_FIGHT_CARD,
	ON_BATTLE_HIDE_BLOODBAR,
	ON_BATTLE_SHOW_BLOODBAR,
	ON_HIDE_BUFF_ICON,
	ON_INITGENERAL,
	ON_SHOW_BUFF_ICON,
	ON_SHOW_NORMAL_SKILL_TRIGGER,
	ON_SKILLCD_END,
	ON_TROOP_HIDE_DIALOG,
	ON_TROOP_SHOW_DIALOG,
	REMOVE_BLOODBAR,
	RESOULT,
	RES_DROP,
	SHOW_BATTLE,
	START_FIGHT,
	SYNC_RESET,
	SYNC_STOP,
	TROOP_REMOVE,
	UPDATE_ATTR_NUMBER,
	UPDATE_BLOODBAR,
	UPDATE_BUFF,
	UPDATE_NUMBER,
	UPDATE_PHYSICALE_NUMBER,
	UPDATE_PROP_CARD,
	USE_ENEMY_SKILL,
	USE_SKILL_REF,
	WAR_ONGUIDANCE_START,
	ADD_BUFF_ICON,
	ADD_DROP_AWARD,
	BATTLE_ENDING,
	CHECK_CLICK_DIALOG_STATE,
	CHECK_SET_EMPLOYMENT,
	DEACTIVE_SKILL,
	DIALOG_VIEW_HIDE,
	END_BATTLE,
	ENEMY_DIE,
	HID_LOADING_MASK,
	PLAY_GENERALSPEECH,
	REMOVE_BUFF_ICON,
	SET_BONUSBOX_POS,
	SET_CLICK_DIALOG_STATE,
	SHOW_ARMY_STATUS,
	SHOW_HIT_POWER,
	SHOW_HP_MODIFY,
	SHOW_LOADING_MASK,
	SHOW_STRATEGOS,
	StopMove,
	USE_CARD,
	USE_SKILL,
}
