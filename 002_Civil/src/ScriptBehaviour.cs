using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The MonoBehaviour base of the game's scripted classes (windows, window controls, list items):
/// it finds the widgets of its view by name and may carry a Lua script, which ScriptManager binds
/// to it; the lifecycle messages below are handed on to that script.
///
/// What Find(name) returns (the rule the view files under Resources/ follow):
/// - A name holding '/' is a path from this object ("CommonWindow/Label_Title"), resolved as
///   Transform.Find resolves it. Any other name is the first object of that name among this
///   object's descendants, nearer levels first, inactive objects included.
/// - The object found is returned as its first component after its Transform, which is the
///   first one its view lists; or as the GameObject itself when it has none, or when that first
///   one is a UIEventListener (the click hook NGUI puts on the objects the code wires by
///   GameObject). So "Button_Back: UIButton, UISprite" answers Find("Button_Back") as UIButton, a
///   bare "NoticeItem" answers Find("NoticeItem") as GameObject, and
///   "Grid: UIEventListener, UIGrid" answers Find("Grid") as GameObject on an object that also
///   carries a grid.
/// - A name missing from the view gives null, and logs an error naming it.
/// </summary>
[CustomLuaClass]
public class ScriptBehaviour : MonoBehaviour
{
    /// <summary>
    /// The Lua table of the script bound by ScriptManager, null for a plain C# behaviour.
    /// </summary>
    private object script;
    private bool awoken;

    protected GameObject _gameObject
    {
        get { return base.gameObject; }
    }

    protected Transform _transform
    {
        get { return base.transform; }
    }

    public Object Find(string name)
    {
        Transform found = FindTransform(_transform, name);
        if (found == null)
        {
            Debug.LogError("ScriptBehaviour.Find: no \"" + name + "\" in the view of " + base.name);
            return null;
        }
        return FindValue(found.gameObject);
    }

    /// <summary>
    /// Calls the function of that name in this behaviour's Lua script with the arguments; returns
    /// its first result, or null when there is no script or no such function.
    /// </summary>
    public object CallMethod(string name, params object[] args)
    {
        if (script == null)
        {
            return null;
        }
        return ScriptManager.Instance.CallScript(script, name, args);
    }

    internal void BindScript(object luaTable)
    {
        script = luaTable;
        // Awake has already run when the component was added before its script was known.
        if (awoken)
        {
            CallMethod("Awake");
        }
    }

    protected virtual void Awake()
    {
        awoken = true;
        CallMethod("Awake");
    }

    protected virtual void Start()
    {
        CallMethod("Start");
    }

    protected virtual void OnEnable()
    {
        CallMethod("OnEnable");
    }

    protected virtual void OnDisable()
    {
        CallMethod("OnDisable");
    }

    protected virtual void Update()
    {
        CallMethod("Update");
    }

    protected virtual void LateUpdate()
    {
        CallMethod("LateUpdate");
    }

    protected virtual void FixedUpdate()
    {
        CallMethod("FixedUpdate");
    }

    protected virtual void OnDestroy()
    {
        CallMethod("OnDestroy");
        script = null;
    }

    private static Transform FindTransform(Transform root, string name)
    {
        if (string.IsNullOrEmpty(name))
        {
            return null;
        }
        if (name.IndexOf('/') >= 0)
        {
            return root.Find(name);
        }
        Queue<Transform> level = new Queue<Transform>();
        level.Enqueue(root);
        while (level.Count > 0)
        {
            Transform parent = level.Dequeue();
            for (int i = 0; i < parent.childCount; i++)
            {
                Transform child = parent.GetChild(i);
                if (child.name == name)
                {
                    return child;
                }
                level.Enqueue(child);
            }
        }
        return null;
    }

    private static Object FindValue(GameObject go)
    {
        Component[] components = go.GetComponents<Component>();
        for (int i = 0; i < components.Length; i++)
        {
            if (!(components[i] is Transform))
            {
                return components[i] is UIEventListener ? (Object)go : components[i];
            }
        }
        return go;
    }
}
