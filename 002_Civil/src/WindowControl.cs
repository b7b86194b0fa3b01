/*
 * Window control behaviour whose Dispose destroys its GameObject; Initialize does nothing.
 */
using UnityEngine;

/// <summary>
/// 窗口控件
/// </summary>
public class WindowControl : ScriptBehaviour
{
    public virtual void Dispose()
    {
        GameObject.Destroy(this.gameObject);
    }

    public virtual void Initialize()
    {

    }
}
