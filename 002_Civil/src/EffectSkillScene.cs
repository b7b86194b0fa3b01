using UnityEngine;

/// <summary>
/// 场景特效: an effect standing at a place in the scene for a while, whoever moves.
/// </summary>
public class EffectSkillScene : BattleEffectBase
{
    private Vector3 position;
    private Quaternion rotation;
    private float survivalTime;

    public void SetParams(Vector3 pos, Quaternion rot, float survivalTime)
    {
        this.position = pos;
        this.rotation = rot;
        this.survivalTime = survivalTime;
    }

    protected override void OnPlay()
    {
        GameObject go = GetEffect(effectName, true, survivalTime);
        if (go == null)
            return;
        go.transform.position = position;
        go.transform.rotation = rotation;
    }
}
