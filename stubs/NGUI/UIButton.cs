// Stand-in for NGUI's UIButton (NGUI library, see README): a button runs its onClick list when it is
// clicked (the "OnClick" message, see UIEventListener.cs) and is enabled. Disabling it turns its
// collider off (so no touch reaches it) and shows the disabled colour and sprite.
using System.Collections.Generic;
using UnityEngine;

public class UIButton : UIButtonColor
{
    // The button whose onClick list is running.
    public static UIButton current;

    public bool dragHighlight = false;
    public string hoverSprite;
    public string pressedSprite;
    public string disabledSprite;
    public List<EventDelegate> onClick = new List<EventDelegate>();

    [System.NonSerialized] UISprite mSprite;
    [System.NonSerialized] string mNormalSprite;

    // Enabled, and its collider (if any) is on.
    public override bool isEnabled
    {
        get
        {
            if (!enabled) return false;
            Collider col = GetComponent<Collider>();
            return col == null || col.enabled;
        }
        set
        {
            if (isEnabled == value) return;
            Collider col = GetComponent<Collider>();
            if (col != null)
            {
                col.enabled = value;
                SetState(value ? State.Normal : State.Disabled, false);
            }
            else enabled = value;
        }
    }

    // The sprite name the target sprite shows in the normal state.
    public string normalSprite
    {
        get
        {
            if (!mInitDone) OnInit();
            FindWidget();
            return mNormalSprite;
        }
        set
        {
            if (!mInitDone) OnInit();
            FindWidget();
            mNormalSprite = value;
            if (mSprite != null && !string.IsNullOrEmpty(value) && mState == State.Normal) mSprite.spriteName = value;
        }
    }

    protected override void OnWidgetFound()
    {
        mSprite = mWidget as UISprite;
        if (mSprite != null && string.IsNullOrEmpty(mNormalSprite)) mNormalSprite = mSprite.spriteName;
    }

    protected override void OnEnable()
    {
        if (isEnabled)
        {
            if (mInitDone) SetState(State.Normal, true);
        }
        else SetState(State.Disabled, true);
    }

    protected virtual void OnClick()
    {
        if (current == null && isEnabled)
        {
            current = this;
            try { EventDelegate.Execute(onClick); }
            finally { current = null; }
        }
    }

    public override void SetState(State state, bool immediate)
    {
        base.SetState(state, immediate);
        if (mSprite == null) return;
        string name = mNormalSprite;
        if (state == State.Hover && !string.IsNullOrEmpty(hoverSprite)) name = hoverSprite;
        else if (state == State.Pressed && !string.IsNullOrEmpty(pressedSprite)) name = pressedSprite;
        else if (state == State.Disabled && !string.IsNullOrEmpty(disabledSprite)) name = disabledSprite;
        if (!string.IsNullOrEmpty(name)) mSprite.spriteName = name;
    }
}
