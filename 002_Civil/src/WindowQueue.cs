using System.Collections.Generic;

/// <summary>
/// A route through windows and scenes that WindowQueueManager.Goto runs: its queue paths run one
/// after the other, each once the last one has happened (its window opened, its scene entered);
/// the route ends when one of its condition paths happens (its window closes, or the game goes
/// from its LastSceneDefine to its NextSceneDefine).
/// </summary>
public class WindowQueue
{
    private readonly List<WindowQueuePath> queuePaths = new List<WindowQueuePath>();
    private readonly List<WindowQueuePath> conditionPaths = new List<WindowQueuePath>();
    private WindowQueuePath lastPath;
    private int nextIndex;
    private bool executing;

    public void AddQueuePath(WindowQueuePath path)
    {
        queuePaths.Add(path);
    }

    public void AddConditionPath(WindowQueuePath path)
    {
        conditionPaths.Add(path);
    }

    public bool IsExecute()
    {
        return executing;
    }

    public void Start()
    {
        nextIndex = 0;
        lastPath = null;
        executing = true;
        ExecuteNextPath();
    }

    public void Stop()
    {
        executing = false;
        lastPath = null;
    }

    public void ExecuteNextPath()
    {
        if (!executing || nextIndex >= queuePaths.Count)
        {
            lastPath = null;
            return;
        }
        WindowQueuePath path = queuePaths[nextIndex++];
        lastPath = path;
        if (path.EventType == WindowEventType.wetWindow)
        {
            WindowStack.Instance.OpenWindow(path.window, WindowStack.Instance.CurrentTopWindow);
        }
        else
        {
            WindowQueueManager.Instance.SceneEventController.EnterScene(path.NextSceneDefine);
        }
    }

    /// <summary>
    /// Whether the event is the last path happening: its window opened, or its scene entered.
    /// </summary>
    public bool CheckLastPath(WindowEventType eventType, WindowEvent windowEvent, WindowRes window, SceneEvent sceneEvent, SceneBase sceneBase)
    {
        if (lastPath == null || lastPath.EventType != eventType)
        {
            return false;
        }
        if (eventType == WindowEventType.wetWindow)
        {
            return windowEvent == WindowEvent.weOpenAfter && window == lastPath.window;
        }
        return sceneEvent == SceneEvent.seInto && sceneBase != null && sceneBase.CurrentSceneDefine == lastPath.NextSceneDefine;
    }

    /// <summary>
    /// Ends the route when the event meets one of its condition paths.
    /// </summary>
    public void CheckConditionList(WindowEventType eventType, WindowEvent windowEvent, WindowRes window, SceneEvent sceneEvent, SceneBase sceneBase)
    {
        for (int i = 0; i < conditionPaths.Count; i++)
        {
            WindowQueuePath path = conditionPaths[i];
            if (path.EventType != eventType)
            {
                continue;
            }
            bool met = eventType == WindowEventType.wetWindow
                ? windowEvent == WindowEvent.weClose && window == path.window
                : sceneEvent == SceneEvent.seInto && sceneBase != null
                    && sceneBase.LastSceneDefine == path.LastSceneDefine && sceneBase.CurrentSceneDefine == path.NextSceneDefine;
            if (met)
            {
                WindowQueueManager.Instance.Finish(this);
                return;
            }
        }
    }
}
