using UnityEngine;

/// <summary>
/// 连线特效: an effect stretched from its owner to another unit, at their feet (positionType 0)
/// or at body height.
/// </summary>
public class EffectSkillPayTo : BattleEffectBase
{
    private int to;
    private int positionType;

    public void SetParams(int to, int positionType)
    {
        this.to = to;
        this.positionType = positionType;
    }

    protected override void OnPlay()
    {
        GameObject owner = GetPlayerObj(ownerId);
        GameObject target = GetPlayerObj(to);
        if (owner == null || target == null)
            return;
        GameObject go = GetEffect(effectName);
        if (go == null)
            return;
        Vector3 lift = positionType == 0 ? Vector3.zero : Vector3.up;
        Vector3 from = owner.transform.position + lift;
        Vector3 end = target.transform.position + lift;
        go.transform.position = from;
        go.transform.LookAt(end);
        Vector3 scale = go.transform.localScale;
        go.transform.localScale = new Vector3(scale.x, scale.y, Vector3.Distance(from, end));
    }
}
