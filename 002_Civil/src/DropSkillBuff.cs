/*
 * Acts as a pickup. Reset moves it to layer 10 and restores its tag. Use sends a buff-use request
 * for SkillBuffId at most once every 2.5 seconds. ShowUseEffect spawns useEffectName at the
 * pickup's position with a 2 second auto-destroy.
 */
using UnityEngine;

/// <summary>
/// 掉落物   Reset后可以点击   且点击销毁物体  使用点击前特效
/// </summary>
class DropSkillBuff : MonoBehaviour
{
    public string useEffectName = string.Empty; //记录物体上面的技能ID  以此创建不同的特效

    public int SkillBuffId;

    void Awake()
    {
        gameObject.tag = "DropSkillBuff";
    }

    public void Reset()
    {
        if (gameObject.layer != 10)
        {
            LayerManager.UpdateObjLayer(gameObject, 10);
        }
        gameObject.tag = "DropSkillBuff";
        // Clearing the timestamp lets the first Use after Reset go through at once.
        nextOnclickTime = 0;
    }

    private float nextOnclickTime;

    public void Use()
    {
        if (nextOnclickTime > Time.time)
        {
            return;
        }
        // For example, a Use at time 10 blocks further requests until time 12.5; a call at exactly
        // 12.5 is allowed.
        nextOnclickTime = Time.time + 2.5f;
        FightModel.Instance.CG_BUFF_USE(this.SkillBuffId);
    }

    public void ShowUseEffect()
    {
        // Nothing is spawned when the name is null or empty.
        if (this.useEffectName != null && !this.useEffectName.Equals(string.Empty))
        {
            GameObject effect = EffectManager.GetEffect(this.useEffectName, true, 2);
            if (effect != null)
            {
                effect.transform.position = this.transform.position;
            }
        }
    }

    public void Dispose(bool gc = false)
    {
    }
}
