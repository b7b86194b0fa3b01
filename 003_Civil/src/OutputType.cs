/// <summary>
/// Values are explicitly 0 to 4, and CARD is the default.
/// </summary>
public enum OutputType
{
        CARD		= 0,//卡牌
	GENERAL		= 1,//武将
	GENERAL_SKILL		= 2,//武将技
	ITEM		= 3,//道具
	TROOP_SKILL		= 4,//部队技
}
