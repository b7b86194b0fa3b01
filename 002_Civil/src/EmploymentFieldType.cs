/// <summary>
/// 雇佣兵出场方式: when a hired unit's skill comes into play (BattleEvent.CHECK_SET_EMPLOYMENT).
/// </summary>
public enum EmploymentFieldType
{
    Attack,
}
