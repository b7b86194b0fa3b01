using System.Collections.Generic;

/// <summary>
/// Runs the window routes WindowQueueRegister registers by WindowSourceType. Goto puts the open
/// windows aside (queueCache), runs the route, and brings them back when the route ends; opening
/// one of the exception windows drops the route.
/// </summary>
public class WindowQueueManager
{
    private static WindowQueueManager instance;

    private readonly Dictionary<WindowSourceType, WindowQueue> queues = new Dictionary<WindowSourceType, WindowQueue>();
    private readonly WindowQueueListener listener = new WindowQueueListener();

    public readonly List<WindowRes> ExceptionWindowList = new List<WindowRes>();

    public readonly WindowQueueCache queueCache = new WindowQueueCache();

    public static WindowQueueManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new WindowQueueManager();
            }
            return instance;
        }
    }

    /// <summary>
    /// Changes scenes for the routes that go through one.
    /// </summary>
    public SceneEventBase SceneEventController { get; set; }

    public WindowQueue CurrentWindowQueue { get; private set; }

    /// <summary>
    /// Listens to the window stack and the scenes.
    /// </summary>
    public void Initialize()
    {
        WindowStack.Instance.AddListener(listener);
        if (SceneEventController != null)
        {
            SceneEventController.AddListener(listener);
        }
    }

    public void Register(WindowSourceType sourceType, WindowQueue queue)
    {
        queues[sourceType] = queue;
    }

    public void RegisterException(WindowRes window)
    {
        if (!ExceptionWindowList.Contains(window))
        {
            ExceptionWindowList.Add(window);
        }
    }

    /// <summary>
    /// Runs the route of sourceType; its first window opens before Goto returns.
    /// </summary>
    public void Goto(WindowSourceType sourceType)
    {
        WindowQueue queue;
        if (!queues.TryGetValue(sourceType, out queue))
        {
            UnityEngine.Debug.LogError("WindowQueueManager: no route for " + sourceType);
            return;
        }
        Clear();
        queueCache.PushCurrentWindow();
        CurrentWindowQueue = queue;
        queue.Start();
    }

    /// <summary>
    /// Drops the current route; the windows put aside for it stay closed.
    /// </summary>
    public void Clear()
    {
        if (CurrentWindowQueue == null)
        {
            return;
        }
        CurrentWindowQueue.Stop();
        CurrentWindowQueue = null;
        queueCache.ClearCache();
    }

    /// <summary>
    /// The route has ended: the windows put aside for it come back.
    /// </summary>
    public void Finish(WindowQueue queue)
    {
        if (queue != CurrentWindowQueue)
        {
            return;
        }
        queue.Stop();
        CurrentWindowQueue = null;
        queueCache.PullLastWindow();
    }
}
