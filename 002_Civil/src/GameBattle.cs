/// <summary>
/// 城战: the kinds of city war battle (GameCommonValue.Battle holds one while a city war fight is
/// set up): defending or attacking a city, its dungeon and the heir's dungeon, and the fight for
/// the throne. The siege of an occupied city (CityWarSiegePanel) is BattleType.City_War and a
/// city's dungeon (CityFightPanel) BattleType.City_Dungeon. A city's defence is the lineup its
/// castellan leaves to hold it (CityWarLineupPanel), which starts no battle here; it, the heir's
/// dungeon and the fight for the throne keep numbers no battle in the tree sets.
/// </summary>
public enum GameBattle
{
    CityWarDefend = 10040,
    CityWarAttack = (int)BattleType.City_War,
    CityWarCopy = (int)BattleType.City_Dungeon,
    CityWarHeirCopy = 10043,
    CityWarKing = 10044,
}
