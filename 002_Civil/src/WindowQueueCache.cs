using System.Collections.Generic;

/// <summary>
/// The windows a route put aside: PushCurrentWindow closes the open windows and keeps their
/// WindowRes, PullLastWindow opens the last kept set again, bottom first.
/// </summary>
public class WindowQueueCache
{
    private readonly List<List<WindowRes>> caches = new List<List<WindowRes>>();

    public void PushCurrentWindow()
    {
        List<WindowRes> open = WindowStack.Instance.GetOpenWindowRes();
        caches.Add(open);
        WindowStack.Instance.DestoryAll();
    }

    public void PullLastWindow()
    {
        if (caches.Count == 0)
        {
            return;
        }
        List<WindowRes> last = caches[caches.Count - 1];
        caches.RemoveAt(caches.Count - 1);
        foreach (WindowRes res in last)
        {
            WindowStack.Instance.OpenWindow(res);
        }
    }

    /// <summary>
    /// Forgets the last kept set.
    /// </summary>
    public void ClearCache()
    {
        if (caches.Count > 0)
        {
            caches.RemoveAt(caches.Count - 1);
        }
    }

    /// <summary>
    /// Forgets the last kept set and closes the open windows.
    /// </summary>
    public void ClearCacheAndWindow()
    {
        ClearCache();
        WindowStack.Instance.DestoryAll();
    }
}
