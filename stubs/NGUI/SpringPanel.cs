// Stand-in for NGUI's SpringPanel (NGUI library, see README): springs a panel (a scroll view's
// content) to a target position over the engine's frames, moving its clip offset the other way so
// the content scrolls, then runs onFinished.
using UnityEngine;

public class SpringPanel : MonoBehaviour
{
    public static SpringPanel current;

    public delegate void OnFinished();

    public Vector3 target = Vector3.zero;
    public float strength = 10f;
    public OnFinished onFinished;

    void Update() { AdvanceTowardsPosition(); }

    protected virtual void AdvanceTowardsPosition()
    {
        float delta = RealTime.deltaTime;
        bool trigger = false;
        Transform trans = transform;
        Vector3 before = trans.localPosition;
        Vector3 after = NGUIMath.SpringLerp(before, target, strength, delta);
        if ((after - target).sqrMagnitude < 0.01f)
        {
            after = target;
            enabled = false;
            trigger = true;
        }
        trans.localPosition = after;

        Vector3 offset = after - before;
        UIPanel panel = GetComponent<UIPanel>();
        if (panel != null)
        {
            Vector2 cr = panel.clipOffset;
            cr.x -= offset.x;
            cr.y -= offset.y;
            panel.clipOffset = cr;
        }
        UIScrollView drag = GetComponent<UIScrollView>();
        if (drag != null) drag.UpdateScrollbars(false);

        if (trigger && onFinished != null)
        {
            current = this;
            try { onFinished(); }
            finally { current = null; }
        }
    }

    // Starts (or retargets) the spring on the object; onFinished is cleared.
    public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
    {
        SpringPanel sp = go.GetComponent<SpringPanel>();
        if (sp == null) sp = go.AddComponent<SpringPanel>();
        sp.target = pos;
        sp.strength = strength;
        sp.onFinished = null;
        sp.enabled = true;
        return sp;
    }
}
