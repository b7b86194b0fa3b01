/*
 * Abstract UI layer base: destruction runs the base OnDestroy and then Dispose, and
 * WindowLayerBaseImpl supplies empty Initialize and Dispose.
 */
using UnityEngine;
/// <summary>
/// UI基类
/// </summary>
[CustomLuaClass]
public abstract class WindowLayerBase : ScriptBehaviour
{
    public abstract void Initialize();
    public abstract void Dispose();

    /// <summary>
    /// Hides Component.gameObject and transform with the base type's _gameObject and _transform
    /// fields.
    /// </summary>
    public new GameObject gameObject
    {
        get
        {
            return _gameObject;
        }
    }

    public new Transform transform
    {
        get
        {
            return _transform;
        }
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        Dispose();
    }
}

[CustomLuaClass]
public class WindowLayerBaseImpl : WindowLayerBase
{
    public override void Dispose()
    {
    }

    public override void Initialize()
    {
    }
}
