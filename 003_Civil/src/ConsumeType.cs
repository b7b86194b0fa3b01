/// <summary>
/// Kind of cost charged, explicitly numbered 0 to 10, with Invalid as the default.
/// </summary>
public enum ConsumeType
{
        Invalid= 0,
	Diamond= 1,
	Gold= 2,
	Debris= 3,
	Skill= 4,
	General = 5,
	CopperKey = 6,
	SilverKey = 7,
	GoldKey = 8,
	CardSoul = 9,
	Rmb = 10,
}
