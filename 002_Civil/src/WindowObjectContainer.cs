/*
 * Keeps a tree of window containers: each holds its children in ChildList and its parent in
 * ParentWindow. AddChildWindow links both sides and reparents the transform. RemoveChildWindow
 * only drops the list entry, so RemoveSelfFromParent clears ParentWindow afterwards.
 * GetChildWindow reuses a child whose GameObject name equals the WindowRes name; otherwise it
 * creates one through WindowManager and attaches it.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// 窗口容器，可以用于创建父子关系
/// </summary>
public class WindowObjectContainer : ScriptBehaviour
{
    /// <summary>
    /// 从父窗口移除
    /// </summary>
    public void RemoveSelfFromParent()
    {
        if (ParentWindow != null)
        {
            this.ParentWindow.RemoveChildWindow(this);
            this.ParentWindow = null;
        }
    }

    /// <summary>
    /// 查找子窗口
    /// </summary>
    public WindowObjectContainer GetChildWindow(WindowRes type)
    {
        foreach (var it in ChildList)
        {
            // Matches the GameObject name against the enum member's name, so a renamed child is
            // not found and a new window is created.
            if (it.gameObject.name == type.ToString())
                return it;
        }
        WindowObjectContainer child = WindowManager.Instance.CreateWindow(type);
        if (child != null)
            this.AddChildWindow(child);

        return child;
    }

    /// <summary>
    /// 添加子窗口
    /// </summary>
    public void AddChildWindow(WindowObjectContainer window)
    {
        // A window that already has a parent is refused with a warning rather than moved, so call
        // RemoveSelfFromParent on it first.
        if (window.ParentWindow != null)
        {
            Debug.LogWarning("window's parent is not null");
            return;
        }
        window.ParentWindow = this;
        ChildList.Add(window);
        window.transform.parent = this.transform;
    }

    /// <summary>
    /// 移除指定子窗口
    /// </summary>
    public void RemoveChildWindow(WindowObjectContainer window)
    {
        if (!ChildList.Contains(window))
        {
            Debug.LogWarning("Not My Child");
            return;
        }
        ChildList.Remove(window);
    }

    /// <summary>
    /// 移除所有子窗口
    /// </summary>
    public void RemoveAll()
    {
        // Only the ParentWindow links are cleared here; the child transforms stay under this
        // container.
        foreach (var it in ChildList)
            it.ParentWindow = null;

        ChildList.Clear();
    }

    /// <summary>
    /// 常驻窗口列表
    /// </summary>
    public static List<WindowObjectContainer> BaseChildList = new List<WindowObjectContainer>();

    /// <summary>
    /// 设置父窗口
    /// </summary>
    public WindowObjectContainer ParentWindow;

    /// <summary>
    /// 存储所有的子窗口
    /// </summary>
    public readonly List<WindowObjectContainer> ChildList = new List<WindowObjectContainer>();
}
