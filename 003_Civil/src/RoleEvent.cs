/// <summary>
/// Values are 0 to 19 in declaration order.
/// </summary>
public enum RoleEvent
{
        GC_LEVELUP,					//升级					
		GC_LEVEL_GET_EXP,			//升级领奖
		GC_LEVEL_INFO,				//升级相关信息
		GC_VIP_GOODS_LIST,			//获取vip物品列表信息
		GC_VIP_RECEIVE_GOODS,		//领取vip物品
		GC_VIP_UPGRADE_PUSH,		//Vip升级推送
		// Keys the callers send and listen for under these names
		LEVELUP,
		LEVEL_INFO,
		ON_LEVEL_UP,
		PLAYER_UPDATE,
		PLAYER_UPDATE_EXP1,
		ROLE_VIP_UPGRADE_PUSH,
		VIP_GOODS_GC_VIP_GOODS_LIST,
		VIP_GOODS_GC_VIP_RECEIVE_GOODS,
		VIP_GOODS_GC_VIP_UPGRADE_PUSH,
		VIP_GOODS_LIST,
		VIP_RECEIVE_GOODS,
		VIP_UPGRADE_PUSH,
		PLAYER_EXP_CHANGED,
		PLAYER_INIT_LEVELEXP,
}
