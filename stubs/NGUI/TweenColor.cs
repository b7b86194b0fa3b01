// Stand-in for NGUI's TweenColor (NGUI library, see README): tweens the colour of the widget on the
// object (or of the first one under it).
using UnityEngine;

public class TweenColor : UITweener
{
    public Color from = Color.white;
    public Color to = Color.white;

    [System.NonSerialized] UIWidget mWidget;

    UIWidget widget
    {
        get
        {
            // Only widgets are looked for in this stub; NGUI's TweenColor also tweens a light, a
            // sprite renderer or a renderer's material found on the object.
            if (mWidget == null)
            {
                mWidget = GetComponent<UIWidget>();
                if (mWidget == null) mWidget = GetComponentInChildren<UIWidget>();
            }
            return mWidget;
        }
    }

    public Color value
    {
        get { return widget != null ? widget.color : Color.white; }
        set { if (widget != null) widget.color = value; }
    }

    protected override bool hasMotion { get { return from != to; } }

    protected override void OnUpdate(float factor, bool isFinished) { value = Color.Lerp(from, to, factor); }

    public static TweenColor Begin(GameObject go, float duration, Color color)
    {
        TweenColor comp = Begin<TweenColor>(go, duration);
        comp.from = comp.value;
        comp.to = color;
        if (duration <= 0f)
        {
            comp.Sample(1f, true);
            comp.enabled = false;
        }
        return comp;
    }

    public override void SetStartToCurrentValue() { from = value; }
    public override void SetEndToCurrentValue() { to = value; }
}
