// Stand-in for NGUI's UIInput (NGUI library, see README): a text field. It keeps its value (shown on
// its label, the default text when empty), runs onChange when the value changes and onSubmit on
// Enter. The stand-in has no keyboard: the host types with UICamera.Type (see UIEventListener.cs),
// which selects it ("OnSelect"), sets the value and sends "OnSubmit", answered here by Submit().
// onDeselectAction, the game's addition, runs when the field loses the selection.
using System.Collections.Generic;
using UnityEngine;

public class UIInput : MonoBehaviour
{
    // The input whose onChange or onSubmit list is running.
    public static UIInput current;
    // The input being typed into.
    public static UIInput selection;

    protected static TouchScreenKeyboard mKeyboard;

    public UILabel label;
    public int characterLimit = 0;
    public Color activeTextColor = Color.white;
    public List<EventDelegate> onSubmit = new List<EventDelegate>();
    public List<EventDelegate> onChange = new List<EventDelegate>();
    public System.Action onDeselectAction;

    [SerializeField] protected string mValue;
    [System.NonSerialized] protected string mDefaultText = "";
    [System.NonSerialized] protected Color mDefaultColor = Color.white;
    [System.NonSerialized] protected bool mDoInit = true;

    public bool isSelected { get { return selection == this; } }

    // The text shown on the label while the field is empty.
    public string defaultText
    {
        get
        {
            if (mDoInit) Init();
            return mDefaultText;
        }
        set
        {
            if (mDoInit) Init();
            mDefaultText = value;
            UpdateLabel();
        }
    }

    public string value
    {
        get
        {
            if (mDoInit) Init();
            return mValue ?? "";
        }
        set
        {
            if (mDoInit) Init();
            value = Validate(value ?? "");
            if (mValue == value) return;
            mValue = value;
            UpdateLabel();
            ExecuteOnChange();
        }
    }

    protected void Init()
    {
        mDoInit = false;
        if (label == null) label = GetComponentInChildren<UILabel>();
        if (label != null)
        {
            if (string.IsNullOrEmpty(mDefaultText)) mDefaultText = label.text;
            mDefaultColor = label.color;
        }
        if (mValue == null) mValue = "";
    }

    protected virtual void Start()
    {
        if (mDoInit) Init();
        UpdateLabel();
    }

    string Validate(string val)
    {
        if (characterLimit > 0 && val.Length > characterLimit) val = val.Substring(0, characterLimit);
        return val;
    }

    // The label shows the value (in the active colour while selected), else the default text.
    public void UpdateLabel()
    {
        if (label == null) return;
        if (string.IsNullOrEmpty(mValue) && !isSelected)
        {
            label.text = mDefaultText;
            label.color = mDefaultColor;
        }
        else
        {
            label.text = mValue ?? "";
            label.color = isSelected ? activeTextColor : mDefaultColor;
        }
    }

    protected void ExecuteOnChange()
    {
        if (current == null && EventDelegate.IsValid(onChange))
        {
            current = this;
            try { EventDelegate.Execute(onChange); }
            finally { current = null; }
        }
    }

    // Runs onSubmit with the present value.
    public void Submit()
    {
        if (!NGUITools.GetActive(this)) return;
        if (current == null)
        {
            current = this;
            try { EventDelegate.Execute(onSubmit); }
            finally { current = null; }
        }
    }

    public void RemoveFocus()
    {
        if (isSelected) UICamera.selectedObject = null;
    }

    protected virtual void OnSelect(bool isSelected)
    {
        if (isSelected)
        {
            selection = this;
            UpdateLabel();
        }
        else if (selection == this)
        {
            selection = null;
            UpdateLabel();
            if (onDeselectAction != null) onDeselectAction();
        }
    }

    protected virtual void OnSubmit()
    {
        Submit();
    }
}
