/// <summary>
/// The big map's state of play: IsGodWar is true while the player's fight mode is the god war
/// (神爻战, BattleType.CruciataShaowWar), in which the map's unpassed cities lead to the god war's
/// city.
/// </summary>
public static class SandStateUtil
{
    public static bool IsGodWar
    {
        get { return GameCommonValue.Battle == BattleType.CruciataShaowWar; }
    }
}
