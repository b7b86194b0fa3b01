using UnityEngine;

/// <summary>
/// A dialog window whose logic may live wholly in its Lua script (WindowResId.ActivityPanel opens
/// it bare): a mask lies behind its view and closes it on a click once allowMaskClick is set.
/// </summary>
[CustomLuaClass]
public class DomamolDialogBase : WindowBase
{
    public bool allowMaskClick;

    /// <summary>
    /// The effect object a dialog shows while it opens; the dialog destroys it.
    /// </summary>
    public GameObject openEffect;

    internal override bool HasMask
    {
        get { return true; }
    }

    internal override void OnMaskClick(GameObject go)
    {
        if (allowMaskClick)
        {
            Close();
        }
    }
}
