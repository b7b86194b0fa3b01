/*
 * Base for window layers: Initialize scales the layer to fit the screen, and Dispose destroys its
 * GameObject.
 */
using System;
using System.Linq;
using UnityEngine;
using Config;
using DestMath;

/// <summary>
/// 对于界面层的抽象，目前支持主界面层和全屏界面层
/// </summary>
public abstract class WindowLayerBase : ScriptBehaviour
{
    /// <summary>
    /// 界面层的初始化逻辑
    /// </summary>
    public virtual void Initialize()
    {
        //非全屏窗口，设置自适应
        float px = WindowManager.WindowWidth / GameWindow.configWidth;
        float py = WindowManager.WindowHeight / GameWindow.configHeight;
        // Uses the smaller ratio on both axes, so the layer keeps its aspect and fits inside the
        // window; ratios of 1.5 and 2 give a scale of 1.5.
        this.transform.localScale = new Vector3(
            Math.Min(px, py), Math.Min(px, py), 1);
    }

    /// <summary>
    /// 界面层的销毁逻辑
    /// </summary>
    public virtual void Dispose()
    {
        GameObject.Destroy(this.gameObject);
    }
}
