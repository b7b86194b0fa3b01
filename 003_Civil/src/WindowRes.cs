using UnityEngine;
using System;

public class WindowRes
{
    // the Resources folder of the window views
    public const string UIPath = "UI/";

    // 窗口的类型
    public Type windowClazz;
    // 窗口的资源路径
    public string resourcePath;
    // 窗口打开动画
    public UIEffectType openEffect = UIEffectType.uetOpen;
    // 窗口关闭
    public UIEffectType closeEffect;
    // 窗口的id, 用于跟服务器交互
    public int Id;

    /// <summary>
    /// Only the window type is required. The path defaults to null, the id to 0 and the close
    /// effect to uetCloseNull.
    /// </summary>
    public WindowRes(Type _windowClazz, string _resourcePath = null, int _id = 0, UIEffectType _openEffect = UIEffectType.uetOpen, UIEffectType _closeEffect = UIEffectType.uetCloseNull)
    {
        windowClazz = _windowClazz;
        resourcePath = _resourcePath;
        Id = _id;
        openEffect = _openEffect;
        closeEffect = _closeEffect;
    }

    /// <summary>
    /// The window class's name, which WindowManager gives the window's object.
    /// </summary>
    public override string ToString()
    {
        return windowClazz != null ? windowClazz.Name : resourcePath;
    }
}
