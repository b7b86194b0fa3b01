using System.Collections.Generic;

/// <summary>
/// 技能模拟: the skills the server says a unit may fire next (GC_CAN_TRIGGER_SKILL), one per
/// unit, kept until the unit fires it or the battle ends.
/// </summary>
public class Simulator
{
    private static Simulator instance;
    private readonly Dictionary<int, C2004_GC_CAN_TRIGGER_SKILL> skills = new Dictionary<int, C2004_GC_CAN_TRIGGER_SKILL>();

    public static Simulator Instance
    {
        get
        {
            if (instance == null)
                instance = new Simulator();
            return instance;
        }
    }

    /// <summary>
    /// Keeps the skill for the unit that may fire it (attackId); a later one replaces it.
    /// </summary>
    public void SaveSkill(C2004_GC_CAN_TRIGGER_SKILL skill)
    {
        if (skill == null)
            return;
        skills[skill.attackId] = skill;
    }

    /// <summary>
    /// The unit's skill ready to fire, or null.
    /// </summary>
    public C2004_GC_CAN_TRIGGER_SKILL GetSkill(int id)
    {
        C2004_GC_CAN_TRIGGER_SKILL skill;
        return skills.TryGetValue(id, out skill) ? skill : null;
    }

    public void RemoveSkill(int id)
    {
        skills.Remove(id);
    }

    /// <summary>
    /// A dead unit fires nothing more.
    /// </summary>
    public void TroopDie(int id)
    {
        RemoveSkill(id);
    }

    public void Dispose()
    {
        skills.Clear();
    }
}
