/*
 * Exposes the abstract WindowLayerBase to Lua through SLua, so scripts holding any layer can call
 * Initialize and Dispose and read gameObject and transform. Each callback gets the receiver with
 * checkSelf, which fails for a value that is not a WindowLayerBase, and that failure is passed
 * back to Lua as an error.
 */
using System;
using LuaInterface;
using SLua;

/// <summary>
/// WindowLayerBase 的 Lua 导出
/// </summary>
public class Lua_WindowLayerBase : LuaObject
{
    [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Initialize(IntPtr l)
    {
        try
        {
            WindowLayerBase self = (WindowLayerBase)checkSelf(l);
            // Calls the virtual Initialize, so a subclass override such as WindowLayerBaseImpl's
            // is the code that runs.
            self.Initialize();
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Dispose(IntPtr l)
    {
        try
        {
            WindowLayerBase self = (WindowLayerBase)checkSelf(l);
            self.Dispose();
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_gameObject(IntPtr l)
    {
        try
        {
            WindowLayerBase self = (WindowLayerBase)checkSelf(l);
            pushValue(l, self.gameObject);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_transform(IntPtr l)
    {
        try
        {
            WindowLayerBase self = (WindowLayerBase)checkSelf(l);
            pushValue(l, self.transform);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    public static void reg(IntPtr l)
    {
        getTypeTable(l, "WindowLayerBase");
        addMember(l, new LuaCSFunction(Initialize));
        addMember(l, new LuaCSFunction(Dispose));
        addMember(l, "gameObject", new LuaCSFunction(get_gameObject), null, true);
        addMember(l, "transform", new LuaCSFunction(get_transform), null, true);
        // No constructor is passed because WindowLayerBase is abstract; Lua gets instances only
        // from C# or through a derived type's constructor.
        createTypeMetatable(l, null, typeof(WindowLayerBase), typeof(ScriptBehaviour));
    }
}
