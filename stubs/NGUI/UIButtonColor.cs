// Stand-in for NGUI's UIButtonColor (NGUI library, see README): a control whose target widget takes
// a colour per state (normal, hover, pressed, disabled). The colour is set at once; nothing is drawn.
using UnityEngine;

public class UIButtonColor : UIWidgetContainer
{
    public enum State { Normal, Hover, Pressed, Disabled }

    public GameObject tweenTarget;
    public Color hover = new Color(225f / 255f, 200f / 255f, 150f / 255f, 1f);
    public Color pressed = new Color(183f / 255f, 163f / 255f, 123f / 255f, 1f);
    public Color disabledColor = Color.grey;
    public float duration = 0.2f;

    [System.NonSerialized] protected Color mStartingColor;
    [System.NonSerialized] protected Color mDefaultColor;
    [System.NonSerialized] protected bool mInitDone = false;
    [System.NonSerialized] protected UIWidget mWidget;
    [System.NonSerialized] protected State mState = State.Normal;

    public State state
    {
        get { return mState; }
        set { SetState(value, false); }
    }

    public Color defaultColor
    {
        get
        {
            if (!mInitDone) OnInit();
            FindWidget();
            return mDefaultColor;
        }
        set
        {
            if (!mInitDone) OnInit();
            FindWidget();
            mDefaultColor = value;
        }
    }

    public virtual bool isEnabled
    {
        get { return enabled; }
        set { enabled = value; }
    }

    protected virtual void OnInit()
    {
        mInitDone = true;
        if (tweenTarget == null) tweenTarget = gameObject;
        FindWidget();
    }

    // The target's widget, taken when it is there (it may be added after the control).
    protected bool FindWidget()
    {
        if (mWidget != null) return true;
        if (tweenTarget == null) return false;
        mWidget = tweenTarget.GetComponent<UIWidget>();
        if (mWidget == null) return false;
        mDefaultColor = mWidget.color;
        mStartingColor = mDefaultColor;
        OnWidgetFound();
        return true;
    }

    protected virtual void OnWidgetFound() { }

    protected virtual void Awake()
    {
        if (!mInitDone) OnInit();
    }

    protected virtual void OnEnable()
    {
        if (mInitDone && isEnabled) SetState(State.Normal, true);
    }

    protected virtual void OnPress(bool isPressed)
    {
        if (!isEnabled) return;
        SetState(isPressed ? State.Pressed : State.Normal, false);
    }

    // Puts the control in the state and gives its target that state's colour.
    public virtual void SetState(State state, bool instant)
    {
        if (!mInitDone) OnInit();
        mState = state;
        if (!FindWidget()) return;
        switch (state)
        {
            case State.Hover: mWidget.color = hover; break;
            case State.Pressed: mWidget.color = pressed; break;
            case State.Disabled: mWidget.color = disabledColor; break;
            default: mWidget.color = mDefaultColor; break;
        }
    }
}
