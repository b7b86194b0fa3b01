/// <summary>
/// Values are explicitly 0 to 12, and CARD is the default.
/// </summary>
public enum OutputType
{
        CARD		= 0,//卡牌
	GENERAL		= 1,//武将
	GENERAL_SKILL		= 2,//武将技
	ITEM		= 3,//道具
	TROOP_SKILL		= 4,//部队技
	// Values the callers use that the type lacked
	COIN = 5,
	Jewel = 6,
	FORGING_MATERIAL = 7,
	EQUIP = 8,
	EXP = 9,
	CRUCIATEENEMY = 10,
	Output = 11,
	TypeFragment = 12,
}
