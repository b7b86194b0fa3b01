/// <summary>
/// Values are explicitly 0 to 4, and Baoming is the default.
/// </summary>
public enum GangWarBattleState
{
        Baoming = 0,
        BaomingJieshu = 1,
        Zhandou = 2,
        ZhandouJieShu = 3,
        // Values the callers use that the type lacked
        GangWarStateRest = 4,
}
