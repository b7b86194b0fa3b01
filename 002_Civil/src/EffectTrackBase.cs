using UnityEngine;

/// <summary>
/// 飞行特效: the effect flies from its owner (the attacker) to a point; on arrival the follow
/// effect plays there (EffectManager.OnTrackFinish) and the flying one goes back to the pool.
/// Each kind of flight adds its own track component.
/// </summary>
public abstract class EffectTrackBase : BattleEffectBase
{
    protected Vector3 to;
    protected float speed;
    protected string followEffectName;

    public void SetParams(Vector3 to, float speed, string followEffectName)
    {
        this.to = to;
        this.speed = speed;
        this.followEffectName = followEffectName;
    }

    protected abstract BasicTrack AddTrack(GameObject go, Vector3 from);

    protected override void OnPlay()
    {
        GameObject owner = GetPlayerObj(ownerId);
        GameObject go = GetEffect(effectName, false);
        if (owner == null || go == null)
            return;
        string name = effectName;
        Vector3 from = owner.transform.position;
        go.transform.position = from;
        BasicTrack track = AddTrack(go, from);
        track.from = from;
        track.subsequentEffect = followEffectName;
        track.OnFinishDelegate = delegate(BasicTrack t)
        {
            EffectManager.OnTrackFinish(t);
            Object.Destroy(t);
            Messenger.Broadcast(GameEvent.EFFECT_RETURN.ToString(), name, t.gameObject);
        };
        track.Init(to, 0.5f, speed);
    }
}

/// <summary>
/// 直线飞行
/// </summary>
public class EffectTrackStraight : EffectTrackBase
{
    protected override BasicTrack AddTrack(GameObject go, Vector3 from)
    {
        return go.AddComponent<StraightTrack>();
    }
}

/// <summary>
/// 抛物线飞行
/// </summary>
public class EffectTrackParaBola : EffectTrackBase
{
    protected override BasicTrack AddTrack(GameObject go, Vector3 from)
    {
        return go.AddComponent<ParabolaTrack>();
    }
}

/// <summary>
/// 贝塞尔曲线飞行: the curve bends through a point above the middle of the flight.
/// </summary>
public class EffectTarckBezier : EffectTrackBase
{
    protected override BasicTrack AddTrack(GameObject go, Vector3 from)
    {
        BezierTrack track = go.AddComponent<BezierTrack>();
        track.difference = (from + to) * 0.5f + Vector3.up * (Vector3.Distance(from, to) * 0.5f);
        return track;
    }
}
