using System;
using SLua;
using UnityEngine;

/// <summary>
/// Puts the game's ScriptBehaviours on their objects and binds each to its Lua script.
/// A script is named like "battle/BattleModule" or "module.activity.RedTipsActivity" and is
/// looked up under the path SetPath gives. When no script name is given, the object's own name
/// (less "(Clone)") names it, and the behaviour stays plain C# if no script has that name.
/// The Lua side (running a script, calling into its table) is Env and the two methods at the
/// end, the only places here that talk to Lua: a script returns a table, whose functions are
/// called as methods (the table first).
/// </summary>
[CustomLuaClass]
public class ScriptManager : SingletonMono<ScriptManager>
{
    private string scriptPath = string.Empty;
    private LuaState env;

    /// <summary>
    /// The Lua state the game's bindings and scripts run in.
    /// </summary>
    public LuaState Env
    {
        get
        {
            if (env == null)
            {
                env = new LuaState();
            }
            return env;
        }
    }

    /// <summary>
    /// Called once the hot update is done: from then on scripts are read from the Lua folder it
    /// left (ResPath.LuaDir), through LuaFileCache, under that path.
    /// </summary>
    public void SetPath(string path)
    {
        scriptPath = path ?? string.Empty;
        LuaState.loaderDelegate = fn => LuaFileCache.Instance.LoadFile(ResPath.LuaDir + "/" + fn.Replace('.', '/') + ".lua");
    }

    /// <summary>
    /// Puts T on go, or on its child at childPath, and binds it to the script luaName.
    /// An existing T on the object is reused.
    /// </summary>
    public T WrapperScriptBehaviour<T>(GameObject go, string childPath = null, string luaName = null) where T : ScriptBehaviour
    {
        return (T)Wrap(Target(go, childPath), typeof(T), luaName);
    }

    public ScriptBehaviour WrapperScriptBehaviour(GameObject go, string childPath = null, string luaName = null)
    {
        return Wrap(Target(go, childPath), typeof(ScriptBehaviour), luaName);
    }

    /// <summary>
    /// A ScriptBehaviour running the script luaName, on go, or on a new object of that name.
    /// </summary>
    public ScriptBehaviour GetScriptBehaviour(string luaName, GameObject go = null)
    {
        return GetScriptBehaviour<ScriptBehaviour>(luaName, go);
    }

    public T GetScriptBehaviour<T>(string luaName, GameObject go) where T : ScriptBehaviour
    {
        if (go == null)
        {
            go = new GameObject(luaName);
            go.transform.parent = transform;
        }
        return (T)Wrap(go, typeof(T), luaName);
    }

    /// <summary>
    /// Puts T on an object already made from a prefab.
    /// </summary>
    public T LoadScriptBehaviour<T>(GameObject go) where T : ScriptBehaviour
    {
        return WrapperScriptBehaviour<T>(go);
    }

    /// <summary>
    /// Makes an object from the prefab at that Resources path and puts T on it.
    /// </summary>
    public T LoadScriptBehaviourFromResource<T>(string resourcePath) where T : ScriptBehaviour
    {
        GameObject go = ResourceLoader.Instantiate(resourcePath);
        if (go == null)
        {
            throw new ArgumentException("ScriptManager: no prefab at " + resourcePath);
        }
        return LoadScriptBehaviour<T>(go);
    }

    internal ScriptBehaviour Wrap(GameObject go, Type type, string luaName)
    {
        ScriptBehaviour behaviour = go.GetComponent(type) as ScriptBehaviour;
        if (behaviour == null)
        {
            behaviour = go.AddComponent(type) as ScriptBehaviour;
        }
        bool named = !string.IsNullOrEmpty(luaName);
        object table = LoadScript(named ? luaName : go.name.Replace("(Clone)", string.Empty).Trim(), go, named);
        if (table != null)
        {
            behaviour.BindScript(table);
        }
        return behaviour;
    }

    private static GameObject Target(GameObject go, string childPath)
    {
        if (string.IsNullOrEmpty(childPath))
        {
            return go;
        }
        Transform child = go.transform.Find(childPath);
        if (child == null)
        {
            throw new ArgumentException("ScriptManager: no " + childPath + " under " + go.name);
        }
        return child.gameObject;
    }

    /// <summary>
    /// Runs the script of that name and returns its table, with the object it runs on as the
    /// table's gameObject; null when there is no such script (an error when it was asked for by
    /// name) or it returns no table.
    /// </summary>
    private object LoadScript(string luaName, GameObject go, bool named)
    {
        string path = scriptPath + luaName;
        if (LuaState.loadFile(path) == null)
        {
            if (named)
            {
                Debug.LogError("ScriptManager: no Lua script " + path);
            }
            return null;
        }
        LuaTable table = Env.doFile(path) as LuaTable;
        if (table != null)
        {
            table["gameObject"] = go;
        }
        return table;
    }

    /// <summary>
    /// Calls table:method(args...) when the table has that function; returns its first result.
    /// </summary>
    internal object CallScript(object table, string method, object[] args)
    {
        object ret = ((LuaTable)table).callMethod(method, args);
        object[] all = ret as object[];
        return all != null ? all[0] : ret;
    }
}
