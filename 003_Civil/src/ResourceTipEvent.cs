/// <summary>
/// Values are 0 to 2 by position, and NoDiamond is the default.
/// </summary>
public enum ResourceTipEvent
{
		NoDiamond,
		NoGold,
		NoPower,
}
