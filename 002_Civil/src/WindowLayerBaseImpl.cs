/*
 * Concrete layer whose Initialize and Dispose only call WindowLayerBase; subclasses override them
 * to add window logic.
 */
using UnityEngine;
using Config;

/// <summary>
/// 为实际逻辑层提供一个初始化和销毁的基类
/// </summary>
public class WindowLayerBaseImpl : WindowLayerBase
{
    public override void Dispose()
    {

        base.Dispose();
    }

    /// <summary>
    /// 具体实现类窗口逻辑，覆盖此函数完成窗口
    /// </summary>
    public override void Initialize()
    {
        base.Initialize();
    }
}
