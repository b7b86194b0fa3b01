using System.Collections.Generic;
using Evrerix.Entity;

/// <summary>
/// 攻击模板: whom a normal attack hits. The plain one hits its target alone; a splash one
/// (AttackUtil) also hits the target's side within a radius of the target.
/// </summary>
public class AttackTemple
{
    private readonly float splashRadius;

    public AttackTemple(float splashRadius = 0)
    {
        this.splashRadius = splashRadius;
    }

    public List<IEntityBase> FindHiters(IEntityBase attacker, IEntityBase target)
    {
        List<IEntityBase> hit = new List<IEntityBase>();
        if (target == null)
            return hit;
        hit.Add(target);
        if (splashRadius <= 0)
            return hit;
        List<IEntityBase> near = attacker.CheckRadiusList(attacker.FindEnemyList(), target.GetPosition(), splashRadius);
        for (int i = 0; i < near.Count; i++)
        {
            if (!hit.Contains(near[i]))
                hit.Add(near[i]);
        }
        return hit;
    }
}

/// <summary>
/// 攻击模板工厂: a troop's skill_code gives its normal attack's template: empty for a single
/// target, "r:&lt;radius&gt;" (radius in hundredths, like the other ranges) for a splash.
/// </summary>
public class AttackUtil
{
    public static AttackTemple AttackTempleFactory(string code)
    {
        if (!string.IsNullOrEmpty(code) && code.StartsWith("r:"))
        {
            float radius;
            if (float.TryParse(code.Substring(2), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out radius))
                return new AttackTemple(radius / 100f);
        }
        return new AttackTemple();
    }
}
