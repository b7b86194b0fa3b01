/*
 * Exposes WindowControl to Lua through SLua. Each callback reads the receiver from the Lua stack
 * with checkSelf, calls the matching C# member, pushes any result and returns how many values it
 * pushed. Any exception is reported to Lua as an error carrying the exception text. reg registers
 * the type so scripts can construct a WindowControl, call Initialize and Dispose, and read
 * gameObject and transform.
 */
using System;
using LuaInterface;
using SLua;

/// <summary>
/// WindowControl 的 Lua 导出
/// </summary>
public class Lua_WindowControl : LuaObject
{
    [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            WindowControl control = new WindowControl();
            pushValue(l, control);
            return 1;
        }
        catch (Exception e)
        {
            // luaL_error raises the exception text as a Lua error, so the script sees the C#
            // failure instead of a nil result.
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Initialize(IntPtr l)
    {
        try
        {
            WindowControl self = (WindowControl)checkSelf(l);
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
            WindowControl self = (WindowControl)checkSelf(l);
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
            WindowControl self = (WindowControl)checkSelf(l);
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
            WindowControl self = (WindowControl)checkSelf(l);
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
        getTypeTable(l, "WindowControl");
        addMember(l, new LuaCSFunction(Initialize));
        addMember(l, new LuaCSFunction(Dispose));
        // The null setter makes gameObject read-only from Lua, and true registers it as an
        // instance member whose getter reads the receiver through checkSelf.
        addMember(l, "gameObject", new LuaCSFunction(get_gameObject), null, true);
        addMember(l, "transform", new LuaCSFunction(get_transform), null, true);
        // Registers constructor as the Lua constructor and ScriptBehaviour as the parent type, so
        // members not added here are looked up on ScriptBehaviour's table.
        createTypeMetatable(l, new LuaCSFunction(constructor), typeof(WindowControl), typeof(ScriptBehaviour));
    }
}
