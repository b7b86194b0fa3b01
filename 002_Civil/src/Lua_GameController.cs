/*
 * Exposes the instance methods and two properties of GameController to Lua through SLua. Each
 * instance callback takes the receiving GameController from stack slot 1 with checkSelf, and takes
 * its arguments from slot 2 onward in the same order as the C# method. reg registers the methods
 * and properties on one type table and links it to SingletonMono<GameController> as its parent
 * type.
 */
using System;
using LuaInterface;

public class Lua_GameController : SLua.LuaObject
{
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            UnityEngine.Object instance = new GameController();
            pushValue(l, instance);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int Initialize(IntPtr l)
    {
        try
        {
            // The cast throws if slot 1 is not a GameController, and the catch reports that as a
            // Lua error without calling Initialize.
            GameController self = (GameController)checkSelf(l);
            self.Initialize();
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int AddListener(IntPtr l)
    {
        try
        {
            GameController self = (GameController)checkSelf(l);
            SceneListener listener;
            // The delegate from slot 2 replaces whatever listener was stored, so a second
            // AddListener drops the first one.
            checkType<SceneListener>(l, 2, out listener);
            self.AddListener(listener);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int RemoveListener(IntPtr l)
    {
        try
        {
            GameController self = (GameController)checkSelf(l);
            SceneListener listener;
            checkType<SceneListener>(l, 2, out listener);
            // RemoveListener clears the stored listener only when this delegate equals it; any
            // other delegate leaves it in place.
            self.RemoveListener(listener);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int Notify(IntPtr l)
    {
        try
        {
            GameController self = (GameController)checkSelf(l);
            SceneEvent evt;
            checkEnum<SceneEvent>(l, 2, out evt);
            SceneBase scene;
            // The event comes from slot 2 and the scene from slot 3. With no listener stored,
            // Notify does nothing.
            checkType<SceneBase>(l, 3, out scene);
            self.Notify(evt, scene);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int EnterScene(IntPtr l)
    {
        try
        {
            GameController self = (GameController)checkSelf(l);
            SceneDefinition sceneDefine;
            checkEnum<SceneDefinition>(l, 2, out sceneDefine);
            string sceneName;
            checkType(l, 3, out sceneName);
            LoadType loadType;
            checkEnum<LoadType>(l, 4, out loadType);
            bool loadMap;
            // Slots 2 to 5 must hold the scene definition, scene name, load type and load-map
            // flag, in that order. While sceneDefinition is SD_LOADING, the call returns before
            // anything is stored or loaded.
            checkType(l, 5, out loadMap);
            self.EnterScene(sceneDefine, sceneName, loadType, loadMap);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int GetSceneInstance(IntPtr l)
    {
        try
        {
            GameController self = (GameController)checkSelf(l);
            object scene = self.GetSceneInstance();
            // Whatever GetSceneInstance returns is pushed as a generic object.
            pushValue(l, scene);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int get_sceneDefinition(IntPtr l)
    {
        try
        {
            GameController self = (GameController)checkSelf(l);
            // Lua gets the scene state as its integer value.
            pushEnum(l, (int)self.sceneDefinition);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int set_sceneDefinition(IntPtr l)
    {
        try
        {
            GameController self = (GameController)checkSelf(l);
            SceneDefinition value;
            checkEnum<SceneDefinition>(l, 2, out value);
            // Assigning here only changes the stored state. No load starts and the SD_LOADING
            // check in EnterScene is not applied, so this is also a way to leave SD_LOADING.
            self.sceneDefinition = value;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int get_LastSceneWindow(IntPtr l)
    {
        try
        {
            GameController self = (GameController)checkSelf(l);
            object window = self.LastSceneWindow;
            pushValue(l, window);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int set_LastSceneWindow(IntPtr l)
    {
        try
        {
            GameController self = (GameController)checkSelf(l);
            WindowRes value;
            checkType<WindowRes>(l, 2, out value);
            // LastSceneWindow is a plain field, so the value is stored with no other effect.
            self.LastSceneWindow = value;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    public static void reg(IntPtr l)
    {
        getTypeTable(l, "GameController");
        addMember(l, Initialize);
        addMember(l, AddListener);
        addMember(l, RemoveListener);
        addMember(l, Notify);
        addMember(l, EnterScene);
        addMember(l, GetSceneInstance);
        // The true flag marks these two as instance properties, read and written through a
        // GameController object.
        addMember(l, "sceneDefinition", get_sceneDefinition, set_sceneDefinition, true);
        addMember(l, "LastSceneWindow", get_LastSceneWindow, set_LastSceneWindow, true);
        // Passing SingletonMono<GameController> as the parent type lets members registered for
        // that base type resolve from Lua on a GameController.
        createTypeMetatable(l, constructor, typeof(GameController), typeof(SingletonMono<GameController>));
    }
}
