/*
 * Exposes WindowLayerBaseImpl to Lua through SLua, adding a constructor and its own Dispose and
 * Initialize entries on top of the WindowLayerBase registration. Each callback reads the receiver
 * with checkSelf, calls the member and reports any exception as a Lua error.
 */
using System;
using LuaInterface;
using SLua;

/// <summary>
/// WindowLayerBaseImpl 的 Lua 导出
/// </summary>
public class Lua_WindowLayerBaseImpl : LuaObject
{
    [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            WindowLayerBaseImpl layer = new WindowLayerBaseImpl();
            pushValue(l, layer);
            return 1;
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
            WindowLayerBaseImpl self = (WindowLayerBaseImpl)checkSelf(l);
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
    public static int Initialize(IntPtr l)
    {
        try
        {
            WindowLayerBaseImpl self = (WindowLayerBaseImpl)checkSelf(l);
            self.Initialize();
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
        getTypeTable(l, "WindowLayerBaseImpl");
        addMember(l, new LuaCSFunction(Dispose));
        addMember(l, new LuaCSFunction(Initialize));
        // WindowLayerBase is given as the parent type, so gameObject and transform, which are not
        // added here, are looked up through that type's table.
        createTypeMetatable(l, new LuaCSFunction(constructor), typeof(WindowLayerBaseImpl), typeof(WindowLayerBase));
    }
}
