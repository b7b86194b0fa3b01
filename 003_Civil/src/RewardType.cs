/// <summary>
/// NONE is 0 and the default. Values run to SHOW_BOX at 10.
/// </summary>
public enum RewardType
{
		NONE,	//无类型
		ITEM,	//道具
		GOLD,	//金币	
		DIAMOND,	//钻石
		EXP,	//等级经验
		CARD,	//卡牌	
		GANG_COIN,  //公会贡献
		EXPLOIT_COIN, //功勋值
		GENERAL_EXP,//经验值
		RATION,//补给值
		SHOW_BOX,//展示宝箱
}
