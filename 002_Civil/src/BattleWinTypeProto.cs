/// <summary>
/// 战斗结果: the result a fight ends with (GC_PLAYER_RESULT_FIGHT's winResult, BattleEvent.BATTLE_END).
/// </summary>
public static class BattleWinTypeProto
{
    public const int _BATTLE_TYPE_LOSE = 0;
    public const int _BATTLE_TYPE_WIN = 1;
    public const int _BATTLE_TYPE_TIE = 2;
}
