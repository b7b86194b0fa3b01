/*
 * Exposes C2009_GC_FRIEND_PVP_AGREE_PUSH to Lua through SLua. CmdKey is static and read-only,
 * while status and playerId are instance properties that Lua can read and write. reg adds these
 * members and then builds the metatable with constructor and the ProtocolBase parent. Getters
 * check the instance in slot 1 and push one value. Setters read slot 2 as the field's type, assign
 * it and return 0. Any exception inside a callback is raised as a Lua error carrying the exception
 * text.
 */
using LuaInterface;
using Net.Package;
using SLua;
using System;

public class Lua_C2009_GC_FRIEND_PVP_AGREE_PUSH : LuaObject
{
    /// <summary>
    /// Pushes a new instance whose status and playerId are both 0.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            C2009_GC_FRIEND_PVP_AGREE_PUSH created = new C2009_GC_FRIEND_PVP_AGREE_PUSH();
            pushValue(l, (object)created);
            return 1;
        }
        catch (Exception e)
        {
            // Raises the exception text as a Lua error. The return after it exists because C#
            // needs a value on every path.
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// This getter is static and always pushes 20096107, whatever the stack holds.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_CmdKey(IntPtr l)
    {
        try
        {
            pushValue(l, C2009_GC_FRIEND_PVP_AGREE_PUSH.CmdKey);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// checkSelf takes slot 1, and the cast throws if that object is another type.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_status(IntPtr l)
    {
        try
        {
            C2009_GC_FRIEND_PVP_AGREE_PUSH self = (C2009_GC_FRIEND_PVP_AGREE_PUSH)checkSelf(l);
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
    /// Reads slot 2 as a short. For example, `p.status = 4` leaves status at 4.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_status(IntPtr l)
    {
        try
        {
            C2009_GC_FRIEND_PVP_AGREE_PUSH self = (C2009_GC_FRIEND_PVP_AGREE_PUSH)checkSelf(l);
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
    /// Pushes playerId as one result. On a new instance it is 0.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_playerId(IntPtr l)
    {
        try
        {
            C2009_GC_FRIEND_PVP_AGREE_PUSH self = (C2009_GC_FRIEND_PVP_AGREE_PUSH)checkSelf(l);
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
    /// Same as set_status except that slot 2 is read as a long. For example, `p.playerId = 100`
    /// stores 100, and get_playerId then pushes 100.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_playerId(IntPtr l)
    {
        try
        {
            C2009_GC_FRIEND_PVP_AGREE_PUSH self = (C2009_GC_FRIEND_PVP_AGREE_PUSH)checkSelf(l);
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
    /// The addMember calls must come after getTypeTable and before createTypeMetatable, which
    /// finishes the table.
    /// </summary>
    public static void reg(IntPtr l)
    {
        getTypeTable(l, "C2009_GC_FRIEND_PVP_AGREE_PUSH");
        // false and the null setter make CmdKey a static member with no setter, so Lua can only
        // read it. The two true entries are instance properties.
        addMember(l, "CmdKey", new LuaCSFunction(get_CmdKey), (LuaCSFunction)null, false);
        addMember(l, "status", new LuaCSFunction(get_status), new LuaCSFunction(set_status), true);
        addMember(l, "playerId", new LuaCSFunction(get_playerId), new LuaCSFunction(set_playerId), true);
        createTypeMetatable(l, new LuaCSFunction(constructor), typeof(C2009_GC_FRIEND_PVP_AGREE_PUSH), typeof(ProtocolBase));
    }
}
