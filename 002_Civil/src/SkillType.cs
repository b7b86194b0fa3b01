/// <summary>
/// 技能伤害类型: how a change of a unit's hit points came about, as the battle script reports it
/// with the change (BattleEvent.SHOW_HP_MODIFY); a damage over time (HASTEN) floats in other
/// glyphs than a blow.
/// </summary>
public enum SkillType
{
    NORMAL = 0,
    HASTEN = 1,
}
