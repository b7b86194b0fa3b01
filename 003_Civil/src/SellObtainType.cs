/// <summary>
/// 1 &lt;&lt; 1 equals 2, so values run 0 to 5 with no gaps.
/// </summary>
public enum SellObtainType
{
	Money = 0,          //.金币
	Diamond = 1,        //.钻石
	Ration = 1 << 1,    //.补给点
	CardSoul = 3,  //.卡魂
	// Values the callers use that the type lacked
	经验 = 4,
	盟贡 = 5,
}
