/*
 * WindowQueuePath is a plain record describing one step of a window queue. WindowQueueListener
 * receives window and scene events and forwards them to the manager's current queue. It does
 * nothing when there is no queue or the queue is not executing. For window events, a window listed
 * in ExceptionWindowList clears the whole manager instead. Otherwise an event that matches the
 * queue's last path starts the next path, and the event is then checked against the queue's
 * condition list.
 */
using System;
using System.Linq;

public class WindowQueuePath
{
    public WindowEventType EventType;
    public string pathName;
    public WindowRes window;
    public bool lastWindow;
    public bool IsGotoData = false;
    public SceneDefinition NextSceneDefine;
    public SceneDefinition LastSceneDefine;
    public bool IsAuto = false;
}

public class WindowQueueListener : SceneListener, WindowListener
{
    public WindowQueueListener()
    {
    }

    public void Execute(WindowEvent evt, WindowBase window)
    {
        WindowQueue currentWindowQueue = WindowQueueManager.Instance.CurrentWindowQueue;
        // Events from a null window are ignored as well.
        if (currentWindowQueue == null || window == null || !currentWindowQueue.IsExecute())
            return;
        if (WindowQueueManager.Instance.ExceptionWindowList.Contains(window.GetWindowRes()))
        {
            WindowQueueManager.Instance.Clear();
            return;
        }
        // Advancing happens before the condition check, so the conditions are tested against the
        // queue after it moves on.
        if (currentWindowQueue.CheckLastPath(WindowEventType.wetWindow, evt, window.GetWindowRes(), SceneEvent.seNull, null))
            currentWindowQueue.ExecuteNextPath();
        currentWindowQueue.CheckConditionList(WindowEventType.wetWindow, evt, window.GetWindowRes(), SceneEvent.seNull, null);
    }

    public void Execute(SceneEvent sceneEvt, SceneBase sceneBase)
    {
        WindowQueue currentWindowQueue = WindowQueueManager.Instance.CurrentWindowQueue;
        if (currentWindowQueue == null || !currentWindowQueue.IsExecute())
            return;
        // Scene events skip the exception-window check and pass a null window.
        if (currentWindowQueue.CheckLastPath(WindowEventType.wetScene, WindowEvent.weNull, null, sceneEvt, sceneBase))
            currentWindowQueue.ExecuteNextPath();
        currentWindowQueue.CheckConditionList(WindowEventType.wetScene, WindowEvent.weNull, null, sceneEvt, sceneBase);
    }
}
