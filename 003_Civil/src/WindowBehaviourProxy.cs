/*
 * Singleton MonoBehaviour that defers the weCloseAfter notification. DelayAfterCloseWindow waits
 * for the end of the frame and then notifies WindowStack listeners. Once the application quits,
 * requests are ignored and pending waits are stopped.
 */
using System.Collections;
using System.Collections.Generic;

using UnityEngine;
public class WindowBehaviourProxy : SingletonMono<WindowBehaviourProxy>
{
    //游戏退出标示
    private static bool IsQuit = false;

    public void DelayAfterCloseWindow()
    {
        if (IsQuit)
        {
            return;
        }
        StartCoroutine(DelayAfterCloseWindowImpl());
    }

    private System.Collections.IEnumerator DelayAfterCloseWindowImpl()
    {
        yield return new WaitForEndOfFrame();
        WindowStack.Instance.NotifyListener(null, WindowEvent.weCloseAfter);
    }

    private void OnApplicationQuit()
    {
        IsQuit = true;
        StopAllCoroutines();
    }
}
