/// <summary>
/// The parts a random player name is made of: one family name followed by one given name.
/// </summary>
[CustomLuaClass]
public class LoginNameConstant
{
	public static readonly string[] FamilyNames = new string[]
	{
		"Ash", "Black", "Cole", "Dale", "Frost", "Gray", "Hale", "Iron", "Lake", "Marsh",
		"North", "Oak", "Reed", "Stone", "Thorn", "West",
	};

	public static readonly string[] NameStrings = new string[]
	{
		"ric", "wyn", "mond", "ford", "ley", "ton", "helm", "bert", "win", "gar",
		"ald", "wood", "dric", "ven", "mar", "ston",
	};
}
