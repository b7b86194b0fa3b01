using UnityEngine;

/// <summary>
/// A dialog window: a mask lies behind its view, and a click on the mask goes to OnClick when
/// something listens, else closes the dialog, once allowMaskClick is set.
/// </summary>
[CustomLuaClass]
public class JallavanDialogBase : WindowBase
{
    public delegate void OnClickDelegate(GameObject go);

    /// <summary>
    /// Raised by a click on the mask while allowMaskClick is set.
    /// </summary>
    public event OnClickDelegate OnClick;

    public bool allowMaskClick;

    public void Close(GameObject go)
    {
        Close();
    }

    internal override bool HasMask
    {
        get { return true; }
    }

    internal override void OnMaskClick(GameObject go)
    {
        if (!allowMaskClick)
        {
            return;
        }
        if (OnClick != null)
        {
            OnClick(go);
        }
        else
        {
            Close();
        }
    }
}
