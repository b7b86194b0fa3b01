/*
 * Exposes C2009_GC_FRIEND_PVP_AGREE to Lua through SLua, with a static read-only CmdKey and a
 * read/write instance status. reg adds those members and then builds the metatable with
 * constructor and the ProtocolBase parent. Every callback follows the Lua C function convention of
 * returning how many values it pushed. Every callback reports exceptions as Lua errors.
 */
using LuaInterface;
using Net.Package;
using SLua;
using System;

public class Lua_C2009_GC_FRIEND_PVP_AGREE : LuaObject
{
    /// <summary>
    /// Returns one new instance to Lua, with status still 0.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            C2009_GC_FRIEND_PVP_AGREE created = new C2009_GC_FRIEND_PVP_AGREE();
            pushValue(l, (object)created);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// This getter reads the constant directly, so it needs no instance and always pushes 20096106.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_CmdKey(IntPtr l)
    {
        try
        {
            pushValue(l, C2009_GC_FRIEND_PVP_AGREE.CmdKey);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// A wrong object in slot 1 makes the cast throw, and the catch raises that as a Lua error.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_status(IntPtr l)
    {
        try
        {
            C2009_GC_FRIEND_PVP_AGREE self = (C2009_GC_FRIEND_PVP_AGREE)checkSelf(l);
            pushValue(l, self.status);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Slot 1 is the instance and slot 2 the value, which is converted to short. For example,
    /// `a.status = 1` stores 1, and the method returns 0 results.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_status(IntPtr l)
    {
        try
        {
            C2009_GC_FRIEND_PVP_AGREE self = (C2009_GC_FRIEND_PVP_AGREE)checkSelf(l);
            short value;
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

    /// <summary>
    /// Adds the members to the table opened by getTypeTable before createTypeMetatable completes
    /// it.
    /// </summary>
    public static void reg(IntPtr l)
    {
        getTypeTable(l, "C2009_GC_FRIEND_PVP_AGREE");
        addMember(l, "CmdKey", new LuaCSFunction(get_CmdKey), (LuaCSFunction)null, false);
        addMember(l, "status", new LuaCSFunction(get_status), new LuaCSFunction(set_status), true);
        // ProtocolBase is passed as the parent so that lookups for names not listed here can
        // continue to its binding.
        createTypeMetatable(l, new LuaCSFunction(constructor), typeof(C2009_GC_FRIEND_PVP_AGREE), typeof(ProtocolBase));
    }
}
