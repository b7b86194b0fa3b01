// Stand-in for NGUI's UIToggle (NGUI library, see README): a check box or, with a group number, a
// radio button. A click (the "OnClick" message) flips it; a change of value shows or hides its
// active sprite and runs onChange. It takes startsActive as its value when it starts (running
// onChange then, as NGUI does).
using System.Collections.Generic;
using UnityEngine;

public class UIToggle : UIWidgetContainer
{
    public static BetterList<UIToggle> list = new BetterList<UIToggle>();

    // The toggle whose onChange list is running.
    public static UIToggle current;

    // Toggles sharing a non-zero group are radio buttons: one of them is on.
    public int group = 0;
    public UIWidget activeSprite;
    public bool startsActive = false;
    public bool optionCanBeNone = false;
    public List<EventDelegate> onChange = new List<EventDelegate>();

    [System.NonSerialized] bool mIsActive = true;
    [System.NonSerialized] bool mStarted = false;

    public bool value
    {
        get { return mStarted ? mIsActive : startsActive; }
        set
        {
            if (!mStarted) startsActive = value;
            else if (group == 0 || value || optionCanBeNone) Set(value);
        }
    }

    public bool isColliderEnabled
    {
        get
        {
            Collider c = GetComponent<Collider>();
            return c == null || c.enabled;
        }
    }

    public static UIToggle GetActiveToggle(int group)
    {
        for (int i = 0; i < list.size; ++i)
        {
            UIToggle toggle = list[i];
            if (toggle != null && toggle.group == group && toggle.mIsActive) return toggle;
        }
        return null;
    }

    void OnEnable() { list.Add(this); }

    void OnDisable() { list.Remove(this); }

    void Start()
    {
        mIsActive = !startsActive;
        mStarted = true;
        Set(startsActive);
    }

    void OnClick()
    {
        if (enabled && isColliderEnabled) value = !value;
    }

    void Set(bool state)
    {
        if (!mStarted)
        {
            mIsActive = state;
            startsActive = state;
            if (activeSprite != null) activeSprite.alpha = state ? 1f : 0f;
            return;
        }
        if (mIsActive == state) return;

        // Turning on one of a group turns the others off.
        if (group != 0 && state)
        {
            foreach (UIToggle cb in list.ToArray())
                if (cb != this && cb.group == group) cb.Set(false);
        }

        mIsActive = state;
        if (activeSprite != null) activeSprite.alpha = state ? 1f : 0f;

        if (current == null)
        {
            current = this;
            try { EventDelegate.Execute(onChange); }
            finally { current = null; }
        }
    }
}
