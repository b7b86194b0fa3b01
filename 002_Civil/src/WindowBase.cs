using UnityEngine;

/// <summary>
/// A window that WindowStack opens by its WindowRes: WindowStack makes its view, puts this class
/// on it and calls Initialize, then Show; Close hands it back to WindowStack, which calls Dispose
/// before destroying the view. The Lua script bound to the view, if any, gets the same calls.
/// </summary>
[CustomLuaClass]
public class WindowBase : ScriptBehaviour
{
    private WindowRes windowRes;
    private bool effectDone;
    private bool completed;
    private bool openNotified;
    private bool disposed;

    /// <summary>
    /// The window this one was opened from (the second argument of OpenWindow).
    /// </summary>
    public WindowBase ParentWindow { get; set; }

    /// <summary>
    /// Set in Initialize by a window that fills itself later: its weOpenAfter waits until it calls
    /// AfterComplete.
    /// </summary>
    public bool isAfterComplete { get; set; }

    /// <summary>
    /// Whether opening this window hid ParentWindow, which is shown again when this one closes.
    /// </summary>
    internal bool HidesParent { get; set; }

    internal bool Closing { get; set; }

    public Transform trans
    {
        get { return _transform; }
    }

    public WindowRes GetWindowRes()
    {
        return windowRes;
    }

    public void Close()
    {
        WindowStack.Instance.CloseWindow(windowRes);
    }

    /// <summary>
    /// A window that set isAfterComplete calls this once its content is in place.
    /// </summary>
    public void AfterComplete()
    {
        if (!isAfterComplete || completed)
        {
            return;
        }
        completed = true;
        if (effectDone)
        {
            NotifyOpened();
        }
    }

    protected virtual void Initialize()
    {
        CallMethod("Initialize");
    }

    protected virtual void Show()
    {
        CallMethod("Show");
    }

    protected virtual void Hide()
    {
        CallMethod("Hide");
    }

    protected virtual void Dispose()
    {
        CallMethod("Dispose");
    }

    protected override void OnDestroy()
    {
        // A view destroyed from outside (a cleared layer, a scene change) leaves the stack too.
        WindowStack.Instance.RemoveDestroyedWindow(this);
        base.OnDestroy();
    }

    /// <summary>
    /// Dialog windows have a mask behind their view; a click on it comes here.
    /// </summary>
    internal virtual bool HasMask
    {
        get { return false; }
    }

    internal virtual void OnMaskClick(GameObject go)
    {
    }

    internal void Open(WindowRes res)
    {
        windowRes = res;
        if (HasMask)
        {
            GameObject mask = new GameObject("DialogMask");
            mask.layer = _gameObject.layer;
            mask.transform.parent = _transform;
            mask.transform.localPosition = Vector3.zero;
            mask.transform.localScale = Vector3.one;
            mask.transform.SetAsFirstSibling();
            mask.AddComponent<BoxCollider>();
            UIEventListener.Get(mask).onClick = OnMaskClick;
        }
        Initialize();
    }

    internal void ShowWindow()
    {
        Show();
    }

    internal void HideWindow()
    {
        Hide();
    }

    /// <summary>
    /// The open effect has run: weOpenAfter goes out now, or on AfterComplete.
    /// </summary>
    internal void OpenEffectDone()
    {
        effectDone = true;
        if (!isAfterComplete || completed)
        {
            NotifyOpened();
        }
    }

    private void NotifyOpened()
    {
        if (openNotified)
        {
            return;
        }
        openNotified = true;
        WindowStack.Instance.NotifyListener(this, WindowEvent.weOpenAfter);
    }

    internal void DisposeWindow()
    {
        if (disposed)
        {
            return;
        }
        disposed = true;
        Dispose();
    }
}
