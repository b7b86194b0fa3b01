/*
 * Plays a buff effect. When ownerId is positive, OnPlay attaches the loaded effect to the owner's
 * player object at a local offset. Otherwise it places the effect at a world position. In both
 * cases it registers the object with EffectManager under the owner and buffId. SetParams must be
 * called before Play so that OnPlay sees the position and buff id.
 */
using UnityEngine;

/// <summary>
/// Buff寄生在玩家上
/// </summary>
public class EffectBuff : BattleEffectBase
{
    private int buffId;
    private Vector3 position;
    public void SetParams(Vector3 position, int buffId)
    {
        this.buffId = buffId;
        this.position = position;
    }

    protected override void OnPlay()
    {
        if (ownerId > 0)
        {
            ShowByOwner();
        }
        else
        {
            ShowByPosion();
        }
    }

    private void ShowByOwner()
    {
        GameObject goTarget = GetPlayerObj(ownerId);
        // No player object for the id means no effect is created and nothing is saved.
        if (goTarget == null)
        {
            return;
        }

        // Requested with autoDestroy false, so no survival time limits the object's lifetime.
        GameObject effectGo = GetEffect(effectName, false);
        if (effectGo == null)
        {
            return;
        }

        effectGo.transform.parent = goTarget.transform;
        // Here position is an offset relative to the player; in ShowByPosion the same field is a
        // world position.
        effectGo.transform.localPosition = position;
        effectGo.transform.localRotation = new Quaternion();

        //name 不能用于区分同一个玩家身上的不同的buff
        if (EffectManager.Instance != null)
        {
            EffectManager.Instance.SavePlayerBuff(ownerId, buffId, effectGo);
        }
    }

    private void ShowByPosion()
    {
        GameObject go = EffectManager.GetEffect(effectName, false);
        go.transform.position = position;
        go.transform.rotation = new Quaternion();

        //name 不能用于区分同一个玩家身上的不同的buff
        if (EffectManager.Instance != null)
        {
            // For positional buffs ownerId is 0 or negative, and that value is passed to the save
            // as it is.
            EffectManager.Instance.SavePlayerBuff(ownerId, buffId, go);
        }
    }
}
