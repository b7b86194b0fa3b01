/*
 * Exposes C2032_GC_TOWER_UPGRADE to Lua through SLua. reg fills the type table with a static,
 * read-only CmdKey and read-write status and level properties, then builds the metatable with
 * ProtocolBase as parent. Each callback works on the Lua stack, with the object at index 1 and any
 * new value at index 2. Each returns the number of values it pushed. An exception in any callback
 * is turned into a Lua error that carries the exception text.
 */
using System;
using LuaInterface;
using SLua;
using Net.Package;

public class Lua_C2032_GC_TOWER_UPGRADE : LuaObject
{
    /// <summary>
    /// MonoPInvokeCallback lets native Lua code call this static method on AOT builds. The new
    /// message starts with C# defaults, so status and level are 0 until Lua sets them.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            object created = new C2032_GC_TOWER_UPGRADE();
            pushValue(l, created);
            return 1;
        }
        catch (Exception e)
        {
            // luaL_error raises the error inside Lua, so the caller sees a Lua error rather than a
            // C# exception crossing into native code.
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_CmdKey(IntPtr l)
    {
        try
        {
            pushValue(l, C2032_GC_TOWER_UPGRADE.CmdKey);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_status(IntPtr l)
    {
        try
        {
            var self = (C2032_GC_TOWER_UPGRADE)checkSelf(l);
            pushValue(l, self.status);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_status(IntPtr l)
    {
        try
        {
            var self = (C2032_GC_TOWER_UPGRADE)checkSelf(l);
            Int16 value;
            // Index 2 holds the assigned value, because index 1 is the object that checkSelf read
            // above.
            checkType(l, 2, out value);
            self.status = value;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_level(IntPtr l)
    {
        try
        {
            var self = (C2032_GC_TOWER_UPGRADE)checkSelf(l);
            pushValue(l, self.level);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_level(IntPtr l)
    {
        try
        {
            var self = (C2032_GC_TOWER_UPGRADE)checkSelf(l);
            Int32 value;
            checkType(l, 2, out value);
            self.level = value;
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
        getTypeTable(l, "C2032_GC_TOWER_UPGRADE");
        // The null setter and the false instance flag make CmdKey a static member that Lua can
        // read but not assign.
        addMember(l, "CmdKey", get_CmdKey, null, false);
        addMember(l, "status", get_status, set_status, true);
        addMember(l, "level", get_level, set_level, true);
        // This call comes after every addMember because it completes the type table those calls
        // filled. ProtocolBase is passed as this type's parent.
        createTypeMetatable(l, constructor, typeof(C2032_GC_TOWER_UPGRADE), typeof(ProtocolBase));
    }
}
