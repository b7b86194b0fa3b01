// Stand-in for LeanTween's LTDescr (LeanTween, see README): one running tween, as LeanTween's
// calls return it. The setters chain; onComplete runs once when the tween ends (not when cancelled).
// The start value is read from the object when the tween starts, after its delay.
using System;
using UnityEngine;

public class LTDescr
{
    internal enum Kind { MoveLocal, MoveLocalX, MoveLocalY, Move, Scale, Rotate, RotateZ, Alpha }

    public Action onComplete;

    internal readonly GameObject target;
    internal readonly Kind kind;
    internal readonly Vector3 to;
    internal readonly float time;
    internal Vector3 from;
    internal float delay;
    internal float passed;
    internal bool started;
    internal bool reverse;
    // Legs still to run after the current one; negative runs for ever.
    internal int loopsLeft;
    internal bool pingPong;
    internal LeanTweenType ease = LeanTweenType.linear;

    internal LTDescr(GameObject target, Kind kind, Vector3 to, float time)
    {
        this.target = target;
        this.kind = kind;
        this.to = to;
        this.time = time;
    }

    public LTDescr setEase(LeanTweenType easeType)
    {
        ease = easeType;
        return this;
    }

    public LTDescr setDelay(float seconds)
    {
        delay = seconds;
        return this;
    }

    // Runs back and forth; for ever unless setRepeat gives the number of legs.
    public LTDescr setLoopPingPong()
    {
        // LeanTween keeps a count already given by setRepeat; here ping-pong always resets it to
        // endless, so setRepeat has to come after.
        pingPong = true;
        loopsLeft = -1;
        return this;
    }

    public LTDescr setRepeat(int count)
    {
        loopsLeft = count - 1;
        return this;
    }

    // Advances by dt seconds; true once the tween has ended.
    internal bool Advance(float dt)
    {
        if (target == null) return true;
        if (delay > 0)
        {
            delay -= dt;
            if (delay > 0) return false;
            dt = -delay;
        }
        if (!started)
        {
            started = true;
            from = Read();
        }
        passed += dt;
        float ratio = time > 0 ? Mathf.Clamp01(passed / time) : 1f;
        Apply(Ease(reverse ? 1f - ratio : ratio));
        if (ratio < 1f) return false;
        if (loopsLeft == 0) return true;
        if (loopsLeft > 0) loopsLeft--;
        passed = 0;
        if (pingPong) reverse = !reverse;
        return false;
    }

    Vector3 Read()
    {
        Transform t = target.transform;
        switch (kind)
        {
            case Kind.Move: return t.position;
            case Kind.Scale: return t.localScale;
            case Kind.Rotate: return t.eulerAngles;
            case Kind.RotateZ: return new Vector3(0, 0, t.eulerAngles.z);
            case Kind.Alpha:
                Renderer r = target.GetComponent<Renderer>();
                return new Vector3(r != null ? r.material.color.a : 1f, 0, 0);
            default: return t.localPosition;
        }
    }

    void Apply(float k)
    {
        Transform t = target.transform;
        Vector3 v = Vector3.LerpUnclamped(from, to, k);
        switch (kind)
        {
            case Kind.MoveLocal: t.localPosition = v; break;
            case Kind.MoveLocalX: t.localPosition = new Vector3(Mathf.LerpUnclamped(from.x, to.x, k), t.localPosition.y, t.localPosition.z); break;
            case Kind.MoveLocalY: t.localPosition = new Vector3(t.localPosition.x, Mathf.LerpUnclamped(from.y, to.y, k), t.localPosition.z); break;
            case Kind.Move: t.position = v; break;
            case Kind.Scale: t.localScale = v; break;
            case Kind.Rotate:
                t.eulerAngles = new Vector3(Turn(from.x, to.x, k), Turn(from.y, to.y, k), Turn(from.z, to.z, k));
                break;
            case Kind.RotateZ:
                Vector3 e = t.eulerAngles;
                t.eulerAngles = new Vector3(e.x, e.y, Turn(from.z, to.z, k));
                break;
            case Kind.Alpha:
                foreach (Renderer r in target.GetComponentsInChildren<Renderer>())
                {
                    Color c = r.material.color;
                    c.a = v.x;
                    r.material.color = c;
                }
                break;
        }
    }

    // The angle k of the way from a to b, turning the short way round.
    static float Turn(float a, float b, float k)
    {
        return a + Mathf.DeltaAngle(a, b) * k;
    }

    float Ease(float t)
    {
        const float back = 1.70158f;
        switch (ease)
        {
            case LeanTweenType.easeInQuart: return t * t * t * t;
            case LeanTweenType.easeOutQuart: return 1f - Mathf.Pow(1f - t, 4);
            case LeanTweenType.easeOutSine: return Mathf.Sin(t * Mathf.PI * 0.5f);
            case LeanTweenType.easeInBack: return t * t * ((back + 1f) * t - back);
            case LeanTweenType.easeOutBack: t -= 1f; return t * t * ((back + 1f) * t + back) + 1f;
            case LeanTweenType.easeOutElastic:
                if (t <= 0f || t >= 1f) return t;
                return Mathf.Pow(2f, -10f * t) * Mathf.Sin((t - 0.075f) * (2f * Mathf.PI) / 0.3f) + 1f;
            case LeanTweenType.easeOutBounce:
                if (t < 1f / 2.75f) return 7.5625f * t * t;
                if (t < 2f / 2.75f) { t -= 1.5f / 2.75f; return 7.5625f * t * t + 0.75f; }
                if (t < 2.5f / 2.75f) { t -= 2.25f / 2.75f; return 7.5625f * t * t + 0.9375f; }
                t -= 2.625f / 2.75f; return 7.5625f * t * t + 0.984375f;
            // Ease types not listed here run linear, while LeanTween computes every LeanTweenType
            // it defines.
            default: return t;
        }
    }
}
