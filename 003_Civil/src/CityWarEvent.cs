/// <summary>
/// Values run 0 to 37 by position, with cwe_Player_Icon at 19.
/// </summary>
public enum CityWarEvent
{
        cwe_Select_Strategos,
		cwe_GC_GET_HOLD_STRATEGOS,
        cwe_GC_ATTACK_CITY,
		cwe_GC_SET_HOLD_STRATEGOS,
		cwe_GC_GET_CITY_SHOW, //城池信息
		cwe_GC_CITY_PRAISE, //点赞
		cwe_GC_SET_CITY_NOTICE,//公会宣言
		cwe_Select_Card,//选择卡牌
		cwe_Delete_Card,//删除卡牌
		cwe_GC_PUSH_CITY_ATTACK,//广播
		cwe_GC_PUSH_PRAISE,//广播点赞	
		cwe_FIGHTING, //战斗中		
		cwe_CAPTURE, //获胜，可以占领了
		cwe_DRAG_CARD, //拖动卡牌
		cwe_GC_CITY_REVENUE,//获得奖励
		cwe_GC_CITY_ADD_DIAMOND,//增加钻石
		cwe_GC_UPDATE_REVENUE_TIME,//更新收益时间
		cwe_GC_SET_CITY_ICON,//设置城池图标
		cwe_GC_PUSH_CITY_ICON,//同步城池图标
		cwe_Player_Icon,//玩家头像
		// Keys the callers send and listen for under these names
		ADD_CARD_TO_LINEUP,
		GC_GET_HOLD_STRATEGOS,
		GC_SET_CITY_ICON,
		DELETE_CARD_FROM_LINEUP,
		CITY_WAR_OVER,
		CITY_WAR_UPDATE,
		CITY_WAR_UPDATE_CASTELLAN,
		COMMIT_LINEUP,
		DRAG_CARD,
		GC_CITY_ADD_DIAMOND,
		GC_CITY_PRAISE,
		GC_CITY_REVENUE,
		GC_GET_CITY_SHOW,
		GC_PUSH_CITY_ICON,
		GC_PUSH_PRAISE,
		GC_UPDATE_REVENUE_TIME,
		RESET_POSITION,
		GC_FIGHT_CONSUME_BUY,

}
