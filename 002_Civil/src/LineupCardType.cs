/// <summary>
/// The lists of the battle lineup: troop cards, skill cards and hired (mercenary) cards.
/// </summary>
public enum LineupCardType
{
	TROOP,
	SKILL,
	MERCENARY,
}
