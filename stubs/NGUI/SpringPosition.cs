// Stand-in for NGUI's SpringPosition (NGUI library, see README): springs an object to a target
// position (local, or world when worldSpace) over the engine's frames, then runs onFinished.
using UnityEngine;

public class SpringPosition : MonoBehaviour
{
    public static SpringPosition current;

    public delegate void OnFinished();

    public Vector3 target = Vector3.zero;
    public float strength = 10f;
    public bool worldSpace = false;
    public bool ignoreTimeScale = false;
    public bool updateScrollView = false;
    public OnFinished onFinished;

    void Update()
    {
        float delta = ignoreTimeScale ? RealTime.deltaTime : Time.deltaTime;
        Transform t = transform;
        Vector3 pos = worldSpace ? t.position : t.localPosition;
        Vector3 after = NGUIMath.SpringLerp(pos, target, strength, delta);
        // The stub stops once within 0.1 units of the target; NGUI's threshold is instead a
        // thousandth of the squared distance left when the spring began.
        bool done = (after - target).sqrMagnitude < 0.01f;
        if (done) after = target;
        if (worldSpace) t.position = after;
        else t.localPosition = after;

        if (updateScrollView)
        {
            UIScrollView sv = NGUITools.FindInParents<UIScrollView>(gameObject);
            if (sv != null) sv.UpdateScrollbars(true);
        }

        if (done)
        {
            enabled = false;
            if (onFinished != null)
            {
                current = this;
                try { onFinished(); }
                finally { current = null; }
            }
        }
    }

    public static SpringPosition Begin(GameObject go, Vector3 pos, float strength)
    {
        SpringPosition sp = go.GetComponent<SpringPosition>();
        if (sp == null) sp = go.AddComponent<SpringPosition>();
        sp.target = pos;
        sp.strength = strength;
        sp.onFinished = null;
        sp.enabled = true;
        return sp;
    }
}
