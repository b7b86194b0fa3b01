// Stand-in for NGUI's UIDragObject (NGUI library, see README): drags its target (or its own object)
// by the touch delta of the drag messages it receives (one screen unit one local unit, scaled by
// dragMovement); with restrictWithinPanel the target's widgets are kept inside the panel above it.
// With momentum, the target keeps gliding after the release.
using UnityEngine;

public class UIDragObject : MonoBehaviour
{
    public enum DragEffect { None, Momentum, MomentumAndSpring }

    public Transform target;
    public UIPanel panelRegion;
    public Vector3 dragMovement = Vector3.one;
    public bool restrictWithinPanel = false;
    public DragEffect dragEffect = DragEffect.MomentumAndSpring;
    public float momentumAmount = 35f;

    [System.NonSerialized] bool mPressed = false;
    [System.NonSerialized] Vector3 mMomentum = Vector3.zero;

    Transform Target { get { return target != null ? target : transform; } }

    UIPanel Region { get { return panelRegion != null ? panelRegion : NGUITools.FindInParents<UIPanel>(Target.parent); } }

    void OnPress(bool pressed)
    {
        if (!enabled || !NGUITools.GetActive(gameObject)) return;
        mPressed = pressed;
        if (pressed) mMomentum = Vector3.zero;
        else if (restrictWithinPanel && dragEffect == DragEffect.MomentumAndSpring) Restrict();
    }

    void OnDrag(Vector2 delta)
    {
        if (!mPressed || !enabled || !NGUITools.GetActive(gameObject)) return;
        Vector3 offset = Vector3.Scale(new Vector3(delta.x, delta.y, 0f), dragMovement);
        Target.localPosition += offset;
        mMomentum = Vector3.Lerp(mMomentum, mMomentum + offset * (0.01f * momentumAmount), 0.67f);
        if (restrictWithinPanel) Restrict();
    }

    void Update()
    {
        if (mPressed || dragEffect == DragEffect.None) return;
        if (mMomentum.magnitude > 0.0001f)
        {
            Target.localPosition += NGUIMath.SpringDampen(ref mMomentum, 9f, RealTime.deltaTime);
            if (restrictWithinPanel && Restrict()) mMomentum = Vector3.zero;
        }
        else mMomentum = Vector3.zero;
    }

    // Moves the target back inside the panel; true when it had to move.
    bool Restrict()
    {
        UIPanel panel = Region;
        if (panel == null) return false;
        Bounds b = NGUIMath.CalculateRelativeWidgetBounds(panel.transform, Target);
        Vector3 offset = panel.CalculateConstrainOffset(b.min, b.max);
        if (offset.sqrMagnitude <= 0.0001f) return false;
        Target.localPosition += Vector3.Scale(offset, dragMovement);
        return true;
    }
}
