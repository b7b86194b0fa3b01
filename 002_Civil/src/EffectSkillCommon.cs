/*
 * Plays a skill effect that is destroyed after survivalTime. It is parented to the owner's player
 * object at a local offset when that object exists; otherwise it stays where GetEffect put it.
 */
using UnityEngine;

public class EffectSkillCommon : BattleEffectBase
{
    private Vector3 position = Vector3.zero;
    private float survivalTime;

    /// <summary>
    /// survivalTime defaults to 2 seconds here; if SetParams is never called, the field stays 0.
    /// </summary>
    public void SetParams(Vector3 pos, float survivalTime = 2)
    {
        this.position = pos;
        this.survivalTime = survivalTime;
    }

    protected override void OnPlay()
    {
        GameObject goPlayer = GetPlayerObj(ownerId);
        GameObject go = GetEffect(effectName, true, this.survivalTime);

        //挂载
        if (goPlayer != null)
        {
            go.transform.parent = goPlayer.transform;
            go.transform.localPosition = position;
            go.transform.localRotation = new Quaternion();

        }
    }
}
