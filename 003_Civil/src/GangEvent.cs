/// <summary>
/// Indentation varies, but values still run 0 to 79 by position. GC_GANG_RENT_MERCENARY is 16 and
/// gang_war_open_state is 22.
/// </summary>
public enum GangEvent
{
        /// <summary>
        /// As 0, gang_event_get_gang_info is also the value of a default GangEvent.
        /// </summary>
        gang_event_get_gang_info,
        gang_event_dismiss,
	gang_event_kick_me,
	gang_event_kick_other,
	gang_event_new_member,
	gang_event_changeJob,
	gang_event_member_online,
        gang_event_new_gang,
        gang_event_member_name,
        gang_event_other_gang_dismiss,
        gang_event_someone_apply_ourgang,
        gang_event_press_dissmiss_button,
        /// <summary>
        /// The mercenary run covers values 12 to 17, between gang_event_press_dissmiss_button (11)
        /// and gang_event_update_apply_ourgang (18). Adding a member here shifts every later value.
        /// </summary>
        gang_event_own_mercenary,//主动雇佣公会门客
	gang_event_hold_mercenary,//公会门客被征用
	gang_event_back_mercenary,//公会门客返还
	gang_event_all_mercenary,//获取公会门客
	GC_GANG_RENT_MERCENARY,//雇佣公会门客
	gang_event_mercenary,//通知雇佣公会门客
        gang_event_update_apply_ourgang,
        gang_event_refresh_hall_all, //刷新门客大厅全部
        gang_event_refresh_hall_info, 
        gang_event_refresh_hall_log,
        gang_war_open_state,            // 添加作战状态
        gang_war_leader_cmd,            // 主将指挥
        gang_war_push_command,          // 广播指挥
        gang_war_gang_rank,             // 当期公会排名
        gang_war_player_rank,           // 当期个人排名
        gang_war_gang_his_rank,         // 公会历史排名
        /// <summary>
        /// At 28, gang_war_player_his_rank ends the lower-case names, and the caller-named keys
        /// start at 29.
        /// </summary>
        gang_war_player_his_rank,       // 个人历史排名
        // Keys the callers send and listen for under these names
        GC_GANG_WAR_GET_HIS_GANG_RANK,
        GangGetApplys,
        CREATE_GANG_SUCCESS,
        GC_GANG_GET_ALL_MERCENARY_ACTION,
        /// <summary>
        /// GC_GANG_RENT_MERCENARY_ACTION is 33 and is a different member from
        /// GC_GANG_RENT_MERCENARY.
        /// </summary>
        GC_GANG_RENT_MERCENARY_ACTION,
        GC_GANG_WAR_GET_GANG_RANK,
        GC_GANG_WAR_GET_HIS_PLAYER_RANK,
        GC_GANG_WAR_GET_PLAYER_RANK,
        GET_GANG_RESPONSE,
        GangWarState,
        KICK_MEMBER_SUCCESS,
        MEMBER_NAME_CHANGE,
        MEMBER_ON_LINE,
        NEW_MEMBER_JOIN,
        POSITION_CHANGE_SUCCESS,
        PRESS_DISMISS_BTN,
        REQUEST_GANG_INFO,
        SOMEONE_APPLY,
        UPDATE_GANG_HALL_ALL,
        UPDATE_GANG_HALL_INFO,
        UPDATE_GANG_HALL_LOG,
        UPDATE_GETGANGCOMRADE,
        UPDATE_RETURNSOLDIER,
        UPDATE_SOLDIER,
        UPDATE_WINDOW_BASEON_BUTTON,
        UPDATE_YESTERDAYREWARD,
        GangApplyVersionCompliance,
        GangBackMercenary,
        GangChangeName,
        /// <summary>
        /// GangDismiss (58) and GangDissmiss (59) differ by one letter, but they are separate
        /// members and never compare equal.
        /// </summary>
        GangDismiss,
        GangDissmiss,
        GangGetAllMercenary,
        GangGetGangRank,
        GangGetGangWarState,
        GangGetHisGangRank,
        GangGetHisPlayerRank,
        GangGetMercenary,
        GangGetPlayerRank,
        GangHoldMercenary,
        GangJobChanged,
        GangMemberStatusChanged,
        GangNewMember,
        GangPlayerExpel,
        GangRentMercenary,
        GangSetSuccessd,
        GangSucceed,
        GangUpdateMember,
        GangWarLeaderCommand,
        GetGangMercenary,
        ON_PUSH_LEADER_CMD,
        /// <summary>
        /// SHOW_BATTLE_BALANCE is the last member, at 79; appending after it keeps all earlier
        /// values.
        /// </summary>
        SHOW_BATTLE_BALANCE,
}
