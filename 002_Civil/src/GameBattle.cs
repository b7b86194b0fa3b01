/// <summary>
/// 城战: the kinds of city war battle (GameCommonValue.Battle holds one while a city war fight is
/// set up): defending or attacking a city, its dungeon and the heir's dungeon, and the fight for
/// the throne. Numbered after BattleType's battles.
/// </summary>
public enum GameBattle
{
    CityWarDefend = 10040,
    CityWarAttack = 10041,
    CityWarCopy = 10042,
    CityWarHeirCopy = 10043,
    CityWarKing = 10044,
}
