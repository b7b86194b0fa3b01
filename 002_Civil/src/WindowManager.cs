using UnityEngine;

/// <summary>
/// Makes the windows that WindowObjectContainer keeps as children.
/// </summary>
public class WindowManager
{
    private static WindowManager instance;

    public static WindowManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new WindowManager();
            }
            return instance;
        }
    }

    /// <summary>
    /// The window of res (its view and its WindowObjectContainer class), named after the WindowRes;
    /// null when it has no view.
    /// </summary>
    public WindowObjectContainer CreateWindow(WindowRes res)
    {
        GameObject go = ResourceLoader.Instantiate(res.resourcePath);
        if (go == null)
        {
            return null;
        }
        go.name = res.ToString();
        return ScriptManager.Instance.Wrap(go, res.windowClazz, null) as WindowObjectContainer;
    }
}
