// Stand-in for NGUI's UIProgressBar (NGUI library, see README): a value from 0 to 1 (in steps when
// numberOfSteps is set); a change runs onChange and fills the foreground sprite when it is a filled
// one.
using System.Collections.Generic;
using UnityEngine;

public class UIProgressBar : UIWidgetContainer
{
    public delegate void OnDragFinished();

    // The bar whose onChange list is running.
    public static UIProgressBar current;

    public OnDragFinished onDragFinished;
    public UIWidget foregroundWidget;
    public int numberOfSteps = 0;
    public List<EventDelegate> onChange = new List<EventDelegate>();

    [SerializeField] protected float mValue = 1f;

    public float value
    {
        get
        {
            if (numberOfSteps > 1) return Mathf.Round(mValue * (numberOfSteps - 1)) / (numberOfSteps - 1);
            return mValue;
        }
        set
        {
            float val = Mathf.Clamp01(value);
            if (mValue == val) return;
            float before = this.value;
            mValue = val;
            if (before == this.value) return;
            ForceUpdate();
            if (current == null && NGUITools.GetActive(this) && EventDelegate.IsValid(onChange))
            {
                current = this;
                try { EventDelegate.Execute(onChange); }
                finally { current = null; }
            }
        }
    }

    protected virtual void Start() { ForceUpdate(); }

    // Shows the value on the foreground sprite.
    public virtual void ForceUpdate()
    {
        UIBasicSprite sprite = foregroundWidget as UIBasicSprite;
        if (sprite != null && sprite.type == UIBasicSprite.Type.Filled) sprite.fillAmount = value;
    }
}
