namespace Civil.Data.Mission
{
	/// <summary>
	/// Byte-backed, sparse codes from 1 to 68; missing codes like 2 to 5 still cast but match no
	/// name.
	/// </summary>
	public enum GrowType : byte
	{
		DIALOGUE = 1,     //1：完成剧情；
		/// <summary>
		/// Each bar in the trailing comments stands for the mission's target number.
		/// </summary>
		NEWGUIDE = 6, //6：完成| 的引导任务；
		MISSIONDUN = 7, //7：完成 | 的副本任务；
		CONSUME_DIAMOND = 9, //9：消耗钻石数为| ；
		CONSUME_GOLD = 10, //10：消耗金钱数为| ；
		CARD_BAG = 13, //13：战法包内战法数为| ；
		CHAOS_NORMAL_DUNGEON = 16, //16：完成| 个普通副本关卡；
		CHAOS_CREAM_DUNGEON = 17, //17：完成| 个精英副本关卡；
		CONQUEST_COUNT = 20, //20：征服副本进行| 次；
		WIN_POINT = 21, //21：征战胜场|场；
		FRIEND_PVP_COUNT = 23, //23：约战指定玩家|场；
		OPEN_CHEST = 24, //24：开箱子|次；
		LEVEL = 27,//27：玩家等级到达| ；
		STRATEGOS_AMASS = 28, //28：军师积攒数量到达| ；
		STRATEGOS_STAR = 29, //29：军师星级到达| ；
		SKILL_LEVEL = 30, //30：战法到达| 级；
		CARD_LEVEL = 31, //31：进行军师强化共| 次；
		RATIONS = 35, //35：粮草达到|
		RECHARGE = 42, //42：充值|
		CONSUME_COUNT = 43, //43：消费次数达到| ；
		CARD_LEVEL_COUNT = 44, //44：强化军师达到| 级；
		CHANGE_PLAYER_NAME = 45, //45：更改玩家昵称；
		CHOOSE_STRATEGOS = 46, //46：选择初始军师成功；
		CITY_DUNGEON = 48,//48：城战副本进行| 次；
		FRIST_BATTLE = 49, //49：占领|个新城；
		CITY_SWEEP = 50, //50：跨服扫荡|次（别的城）；
		CITY_EXPLORE = 51,//51：征伐刷新| 次；
		CONQUEST_BUY = 52, //52：征服购买次数|；
		GANG_BUY = 53, //53：帮会购买次数|；
		CITY_ATTACK = 54, //54：城战夺城进行|次；
		/// <summary>
		/// Counted in units of ten thousand copper coins: a target of 5 means 50,000.
		/// </summary>
		CONSUME_GOLD_COUNT = 55,//55：消耗|万铜钱；
		JOIN_GANG = 56,//56：加入帮会；
		GANG_CONT = 57, //57：贡献值达到|；
		CONQUEST_RANK_MODEL = 58, //58：征服排行榜前|名；
		TOTAL_GET_GOLD = 59,  //59：铜钱获得|
		TOTAL_GET_DIAMOND = 60, //60：钻石获得|
		SUIT_GET = 61, //61：拥有|个套装（任意碎片）；
		CHAOS_NORMAL_STAR = 62, //62：普通副本点亮|星（总星星数）；
		CHAOS_CREAM_STAR = 63, //63：精英副本点亮|星（总星星数）；
		GOLD_TOUCH = 64, //64：幸运点击到地元宝|次；
		CITY_PRIASE = 65, //65：城战点赞|次；
		MONTH_VIP = 66,
		FARM_LAND = 67, //67：农田种粮返回的次数；
		INTENSIFY_EQUIPMENT = 68, //68：强化装备升级
	}
}
