using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The stack of open windows. OpenWindow makes a window from its WindowRes (the view at its
/// resource path under the GENERIC_WINDOW layer, its class on the view), puts it on top and
/// tells the listeners; CloseWindow takes it off, and the window under it is on top again.
///
/// Listener events, in order:
/// - open: weOpen (the window is initialised and on top), SHOWN (it has shown itself),
///   weOpenAfter (its open effect has run, or, for a window that set isAfterComplete, it has
///   called AfterComplete);
/// - close: weCloseBefore (still open), weClose (gone from the stack), SHOWN for a parent it had
///   hidden, RESUME for the window that is on top again, and weCloseAfter with no window at the
///   end of the frame.
/// </summary>
[CustomLuaClass]
public class WindowStack
{
    private static WindowStack instance;

    /// <summary>
    /// Open windows, bottom first.
    /// </summary>
    private readonly List<WindowBase> stack = new List<WindowBase>();
    private readonly Dictionary<WindowRes, WindowBase> baseDict = new Dictionary<WindowRes, WindowBase>();
    private readonly List<WindowListener> listeners = new List<WindowListener>();
    private readonly WindowSorter sorter = new WindowSorter();

    public static WindowStack Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new WindowStack();
            }
            return instance;
        }
    }

    /// <summary>
    /// The window on top of the stack, null when none is open.
    /// </summary>
    public WindowBase CurrentTopWindow { get; set; }

    public void AddListener(WindowListener listener)
    {
        if (listener != null && !listeners.Contains(listener))
        {
            listeners.Add(listener);
        }
    }

    public void RemoveListener(WindowListener listener)
    {
        listeners.Remove(listener);
    }

    public void ClearListener()
    {
        listeners.Clear();
    }

    public void NotifyListener(WindowBase window, WindowEvent evt)
    {
        // A listener may add or remove listeners while it runs.
        WindowListener[] current = listeners.ToArray();
        for (int i = 0; i < current.Length; i++)
        {
            current[i].Execute(evt, window);
        }
    }

    /// <summary>
    /// Opens the window of res above parentWindow; hideParent hides the parent until this one
    /// closes. A window already open is not made twice: it comes back on top and is returned.
    /// </summary>
    public WindowBase OpenWindow(WindowRes res, WindowBase parentWindow = null, bool hideParent = false)
    {
        WindowBase window;
        if (baseDict.TryGetValue(res, out window))
        {
            Debug.LogWarning("WindowStack: " + res + " is open already");
            stack.Remove(window);
            stack.Add(window);
            if (!window.gameObject.activeSelf)
            {
                window.gameObject.SetActive(true);
            }
            ResetStackWindow();
            return window;
        }

        window = CreateWindow(res);
        if (window == null)
        {
            return null;
        }
        window.ParentWindow = parentWindow;
        stack.Add(window);
        baseDict[res] = window;
        try
        {
            // Initialize runs on the shown view (coroutines start, scripts it adds to widgets wake),
            // and the window's own OnEnable after it.
            window.enabled = false;
            window.gameObject.SetActive(true);
            window.Open(res);
            window.enabled = true;
        }
        catch
        {
            // A window that cannot initialise (a widget missing from its view) is not left open.
            stack.Remove(window);
            baseDict.Remove(res);
            window.DisposeWindow();
            Object.DestroyImmediate(window.gameObject);
            ResetStackWindow();
            throw;
        }
        if (hideParent && parentWindow != null && parentWindow.gameObject.activeSelf)
        {
            window.HidesParent = true;
            parentWindow.gameObject.SetActive(false);
            parentWindow.HideWindow();
        }
        ResetStackWindow();
        NotifyListener(window, WindowEvent.weOpen);
        window.ShowWindow();
        NotifyListener(window, WindowEvent.SHOWN);

        WindowEffect effect = WindowEffectManager.Instance.GetWindowEffect(window, res.openEffect);
        effect.Initialize();
        effect.Execute();
        return window;
    }

    /// <summary>
    /// Makes the window of res (its view and class) without opening it.
    /// </summary>
    public WindowBase CreateWindow(WindowRes res)
    {
        GameObject go = ResourceLoader.Instantiate(res.resourcePath, LayerHolder.GetLayerRootObject(WindowLayerDefinition.GENERIC_WINDOW));
        if (go == null)
        {
            Debug.LogError("WindowStack: no view " + res.resourcePath + " for " + res);
            return null;
        }
        // The window's OnEnable waits until Initialize has found its widgets: OpenWindow shows the
        // view with the window disabled, then enables it once it is open.
        go.SetActive(false);
        WindowBase window = ScriptManager.Instance.Wrap(go, res.windowClazz, null) as WindowBase;
        AfterCreateWindow(window);
        return window;
    }

    /// <summary>
    /// A new window goes above the others of its layer.
    /// </summary>
    public void AfterCreateWindow(WindowBase window)
    {
        WindowLayer.Apply(window.gameObject, WindowLayerDefinition.GENERIC_WINDOW);
    }

    /// <summary>
    /// The open effect of the window has run.
    /// </summary>
    public void OnOpenWindow(WindowBase window)
    {
        if (window != null && stack.Contains(window))
        {
            window.OpenEffectDone();
        }
    }

    public void CloseWindow(WindowRes res)
    {
        WindowBase window;
        if (res == null || !baseDict.TryGetValue(res, out window))
        {
            Debug.LogWarning("WindowStack: " + res + " is not open");
            return;
        }
        if (window.Closing)
        {
            return;
        }
        window.Closing = true;
        NotifyListener(window, WindowEvent.weCloseBefore);
        WindowEffectManager.Instance.GetWindowEffect(window, res.closeEffect).Execute();
    }

    /// <summary>
    /// The close effect of the window has run: it leaves the stack and its view is destroyed,
    /// with the windows opened from it.
    /// </summary>
    public void OnCloseWindow(WindowBase window)
    {
        if (window == null || !stack.Contains(window))
        {
            return;
        }
        List<WindowBase> children = stack.FindAll(w => w.ParentWindow == window);
        for (int i = children.Count - 1; i >= 0; i--)
        {
            children[i].Closing = true;
            OnCloseWindow(children[i]);
        }
        stack.Remove(window);
        baseDict.Remove(window.GetWindowRes());
        BeforeDestroyWindow(window);

        WindowBase parent = window.ParentWindow;
        bool showParent = window.HidesParent && parent != null && stack.Contains(parent) && !parent.gameObject.activeSelf;
        if (showParent)
        {
            parent.gameObject.SetActive(true);
            parent.ShowWindow();
        }
        ResetStackWindow();
        NotifyListener(window, WindowEvent.weClose);
        if (showParent)
        {
            NotifyListener(parent, WindowEvent.SHOWN);
        }
        if (CurrentTopWindow != null)
        {
            NotifyListener(CurrentTopWindow, WindowEvent.RESUME);
        }
        AfterCloseWindow(window);
    }

    /// <summary>
    /// Disposes the window and destroys its view.
    /// </summary>
    public void BeforeDestroyWindow(WindowBase window)
    {
        window.DisposeWindow();
        Object.Destroy(window.gameObject);
    }

    /// <summary>
    /// weCloseAfter goes out at the end of the frame.
    /// </summary>
    public void AfterCloseWindow(WindowBase window)
    {
        WindowBehaviourProxy.Instance.DelayAfterCloseWindow();
    }

    /// <summary>
    /// Orders the open windows' depths as they stand on the stack and sets CurrentTopWindow.
    /// </summary>
    public void ResetStackWindow()
    {
        sorter.Sort(stack);
        CurrentTopWindow = stack.Count > 0 ? stack[stack.Count - 1] : null;
    }

    public WindowBase GetWindow(WindowRes res)
    {
        WindowBase window;
        baseDict.TryGetValue(res, out window);
        return window;
    }

    public bool IsWindowExist(WindowRes res)
    {
        return res != null && baseDict.ContainsKey(res);
    }

    /// <summary>
    /// Whether any window is open.
    /// </summary>
    public bool IsWindowExist()
    {
        return stack.Count > 0;
    }

    /// <summary>
    /// Hides the window of res; it stays open.
    /// </summary>
    public void DisableWindow(WindowRes res)
    {
        WindowBase window = GetWindow(res);
        if (window != null && window.gameObject.activeSelf)
        {
            window.gameObject.SetActive(false);
            window.HideWindow();
        }
    }

    /// <summary>
    /// Closes every open window, top first, without their close effects.
    /// </summary>
    public void DestoryAll()
    {
        while (stack.Count > 0)
        {
            WindowBase window = stack[stack.Count - 1];
            window.Closing = true;
            OnCloseWindow(window);
        }
    }

    public Dictionary<WindowRes, WindowBase> GetBaseDict()
    {
        return baseDict;
    }

    public WindowSorter GetSorter()
    {
        return sorter;
    }

    /// <summary>
    /// The WindowRes of the open windows, bottom first.
    /// </summary>
    internal List<WindowRes> GetOpenWindowRes()
    {
        return stack.ConvertAll(w => w.GetWindowRes());
    }

    /// <summary>
    /// A window whose view was destroyed from outside leaves the stack.
    /// </summary>
    internal void RemoveDestroyedWindow(WindowBase window)
    {
        if (!stack.Contains(window))
        {
            return;
        }
        stack.Remove(window);
        baseDict.Remove(window.GetWindowRes());
        window.DisposeWindow();
        ResetStackWindow();
        NotifyListener(window, WindowEvent.weClose);
    }
}
