/*
 * Exposes the game object and transform held by ScriptBehaviour and gives subclasses Initialize
 * and Dispose hooks, with Dispose run after the base teardown when destroyed.
 */
using UnityEngine;

[CustomLuaClass]
public class WindowControl : ScriptBehaviour
{
    public GameObject gameObject
    {
        get
        {
            return _gameObject;
        }
    }

    public Transform transform
    {
        get { return _transform; }
    }

    public virtual void Initialize()
    {
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        Dispose();
    }

    public virtual void Dispose()
    {

    }
}
