/*
 * Exposes C2009_GC_FRIEND_LINE_ON to Lua through SLua. reg fills the type table: CmdKey becomes a
 * static read-only value, and status and playerId become read/write instance properties. It then
 * builds the metatable with constructor as the factory and ProtocolBase as the parent. Each
 * callback follows the Lua C function convention: it reads its arguments from stack l, pushes its
 * results and returns how many it pushed. A .NET exception inside a callback becomes a Lua error
 * that carries the exception text.
 */
using LuaInterface;
using Net.Package;
using SLua;
using System;

public class Lua_C2009_GC_FRIEND_LINE_ON : LuaObject
{
    /// <summary>
    /// The attribute lets native Lua call this static method on ahead-of-time compiled builds. It
    /// creates a new instance with all fields at their defaults (status 0, playerId 0) and pushes
    /// it as the one result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            C2009_GC_FRIEND_LINE_ON created = new C2009_GC_FRIEND_LINE_ON();
            pushValue(l, (object)created);
            return 1;
        }
        catch (Exception e)
        {
            // luaL_error raises a Lua error with the full exception text. The return after it
            // exists because C# needs a value on every path.
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// This getter is static, so it needs no instance on the stack and always pushes the constant
    /// 20096082.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_CmdKey(IntPtr l)
    {
        try
        {
            pushValue(l, C2009_GC_FRIEND_LINE_ON.CmdKey);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// checkSelf takes the object at stack slot 1. If that object is of another type, the cast
    /// throws, and the catch reports it as a Lua error.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_status(IntPtr l)
    {
        try
        {
            C2009_GC_FRIEND_LINE_ON self = (C2009_GC_FRIEND_LINE_ON)checkSelf(l);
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
    /// Runs for `obj.status = v`. Slot 1 holds the instance and slot 2 the new value, which
    /// checkType converts to short. For example, `msg.status = 3` leaves status at 3. It returns 0
    /// because an assignment yields no results.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_status(IntPtr l)
    {
        try
        {
            C2009_GC_FRIEND_LINE_ON self = (C2009_GC_FRIEND_LINE_ON)checkSelf(l);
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

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_playerId(IntPtr l)
    {
        try
        {
            C2009_GC_FRIEND_LINE_ON self = (C2009_GC_FRIEND_LINE_ON)checkSelf(l);
            pushValue(l, self.playerId);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Same pattern as set_status, except that slot 2 is read as a long.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_playerId(IntPtr l)
    {
        try
        {
            C2009_GC_FRIEND_LINE_ON self = (C2009_GC_FRIEND_LINE_ON)checkSelf(l);
            long value;
            checkType(l, 2, out value);
            self.playerId = value;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// The members must be added between getTypeTable, which opens the table, and
    /// createTypeMetatable, which finishes it.
    /// </summary>
    public static void reg(IntPtr l)
    {
        getTypeTable(l, "C2009_GC_FRIEND_LINE_ON");
        // false marks CmdKey as a static member, and the null setter leaves it with no setter, so
        // Lua can only read it.
        addMember(l, "CmdKey", new LuaCSFunction(get_CmdKey), (LuaCSFunction)null, false);
        addMember(l, "status", new LuaCSFunction(get_status), new LuaCSFunction(set_status), true);
        addMember(l, "playerId", new LuaCSFunction(get_playerId), new LuaCSFunction(set_playerId), true);
        // ProtocolBase is passed as the parent, so lookups for names not listed above can continue
        // to the parent's binding.
        createTypeMetatable(l, new LuaCSFunction(constructor), typeof(C2009_GC_FRIEND_LINE_ON), typeof(ProtocolBase));
    }
}
