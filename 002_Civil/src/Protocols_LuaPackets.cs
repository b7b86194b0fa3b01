/*
 * Exposes five packet classes to Lua scripts through SLua wrapper classes. Each class has the same
 * parts: a constructor, a read-only CmdKey getter that pushes a fixed integer, and a getter and
 * setter pair for each packet field. Getters and setters find the target packet at the first Lua
 * stack slot and, for a setter, read the new value from the second slot. Nothing is visible to Lua
 * until a class's reg method has run against the Lua state, because reg attaches these callbacks
 * to a named type table. Any exception in a callback becomes a Lua error instead of crossing back
 * into native code.
 */
using System;
using SLua;
using LuaInterface;

#region LuaClass_Lua_C2050_GC_LUCKY_DRAW
/// <summary>
/// Lua wrapper for C2050_GC_LUCKY_DRAW. It adds a status field read as Int16 and two Int32 fields,
/// activityId and id, to the CmdKey that every wrapper has.
/// </summary>
public class Lua_C2050_GC_LUCKY_DRAW : LuaObject
{
    /// <summary>
    /// The MonoPInvokeCallback attribute lets this static method be passed to native Lua as a C
    /// function pointer on ahead-of-time compiled runtimes. Every callback in these wrappers
    /// carries it for that reason.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            // Builds a packet with its parameterless constructor. Lua gets back one value, the new
            // object, and no constructor arguments are read from the stack.
            C2050_GC_LUCKY_DRAW o;
            o = new C2050_GC_LUCKY_DRAW();
            pushValue(l, o);
            return 1;
        }
        catch (Exception e)
        {
            // A C# exception must not unwind through the native Lua call frame, so it is turned
            // into a Lua error that carries the full exception text, stack trace included.
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_CmdKey(IntPtr l)
    {
        try
        {
            // The key is a literal constant, not a field. No instance is read, so the value comes
            // back the same whether Lua asks the type or an object.
            pushValue(l, 20501036);
            return 1;
        }

        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_status(IntPtr l)
    {
        try
        {
            // checkSelf takes the object from stack slot 1, which is where Lua places the receiver
            // in obj.status or obj:method() calls. The cast on the next line throws if it is some
            // other type, and the catch below reports that throw.
            object o = checkSelf(l);
            C2050_GC_LUCKY_DRAW v = (C2050_GC_LUCKY_DRAW)o;
            var ret = v.status;
            pushValue(l, ret);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int set_status(IntPtr l)
    {
        try
        {
            object o = checkSelf(l);
            C2050_GC_LUCKY_DRAW v = (C2050_GC_LUCKY_DRAW)o;
            System.Int16 val;
            // The value being assigned is at stack slot 2. For obj.status = 3, slot 1 holds obj
            // and slot 2 holds 3, so checkType reads 3 into an Int16 and the packet's status
            // becomes 3.
            checkType(l, 2, out val);
            v.status = val;
            // A setter returns zero because an assignment gives no values back to Lua.
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_activityId(IntPtr l)
    {
        try
        {
            object o = checkSelf(l);
            C2050_GC_LUCKY_DRAW v = (C2050_GC_LUCKY_DRAW)o;
            var ret = v.activityId;
            pushValue(l, ret);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int set_activityId(IntPtr l)
    {
        try
        {
            object o = checkSelf(l);
            C2050_GC_LUCKY_DRAW v = (C2050_GC_LUCKY_DRAW)o;
            System.Int32 val;
            checkType(l, 2, out val);
            v.activityId = val;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_id(IntPtr l)
    {
        try
        {
            object o = checkSelf(l);
            C2050_GC_LUCKY_DRAW v = (C2050_GC_LUCKY_DRAW)o;
            var ret = v.id;
            pushValue(l, ret);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int set_id(IntPtr l)
    {
        try
        {
            object o = checkSelf(l);
            C2050_GC_LUCKY_DRAW v = (C2050_GC_LUCKY_DRAW)o;
            System.Int32 val;
            checkType(l, 2, out val);
            v.id = val;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// Registration order matters here. getTypeTable opens the table for the type name, each
    /// addMember call fills it, and createTypeMetatable finishes it by binding the constructor and
    /// the C# type. Members added after that final call would not be part of the type as it was
    /// built.
    /// </summary>
    static public void reg(IntPtr l)
    {
        getTypeTable(l, "C2050_GC_LUCKY_DRAW");
        // CmdKey gets a null setter, so Lua can only read it. The false flag registers it without
        // per-instance access, which matches get_CmdKey never calling checkSelf.
        addMember(l, "CmdKey", get_CmdKey, null, false);
        // true registers status as an instance member, so it is reached through a packet object.
        // Its getter and setter then find that object at slot 1.
        addMember(l, "status", get_status, set_status, true);
        addMember(l, "activityId", get_activityId, set_activityId, true);
        addMember(l, "id", get_id, set_id, true);
        // Naming Net.Package.ProtocolBase as the parent type lets Lua code look up members through
        // the base type's table when they are not found here. The name string passed to
        // getTypeTable matches the C# class name, so scripts use the same identifier.
        createTypeMetatable(l, constructor, typeof(C2050_GC_LUCKY_DRAW), typeof(Net.Package.ProtocolBase));
    }
}

#endregion
#region LuaClass_Lua_C2050_GC_LUCKY_DRAW_LIST
/// <summary>
/// Lua wrapper for C2050_GC_LUCKY_DRAW_LIST. It has status and activityId, two Int64 date fields,
/// and an array field called drawList.
/// </summary>
public class Lua_C2050_GC_LUCKY_DRAW_LIST : LuaObject
{
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            // Same construction path as the other wrappers. The new list packet starts with
            // whatever defaults its own constructor sets, including whatever drawList holds before
            // a script assigns it.
            C2050_GC_LUCKY_DRAW_LIST o;
            o = new C2050_GC_LUCKY_DRAW_LIST();
            pushValue(l, o);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_CmdKey(IntPtr l)
    {
        try
        {
            // This key differs from the one in the single-draw wrapper above. Each wrapper pushes
            // its own literal, so the two packet types can be told apart from Lua by CmdKey alone.
            pushValue(l, 20501034);
            return 1;
        }

        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_status(IntPtr l)
    {
        try
        {
            object o = checkSelf(l);
            C2050_GC_LUCKY_DRAW_LIST v = (C2050_GC_LUCKY_DRAW_LIST)o;
            var ret = v.status;
            pushValue(l, ret);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int set_status(IntPtr l)
    {
        try
        {
            object o = checkSelf(l);
            C2050_GC_LUCKY_DRAW_LIST v = (C2050_GC_LUCKY_DRAW_LIST)o;
            System.Int16 val;
            checkType(l, 2, out val);
            v.status = val;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_activityId(IntPtr l)
    {
        try
        {
            object o = checkSelf(l);
            C2050_GC_LUCKY_DRAW_LIST v = (C2050_GC_LUCKY_DRAW_LIST)o;
            var ret = v.activityId;
            pushValue(l, ret);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int set_activityId(IntPtr l)
    {
        try
        {
            object o = checkSelf(l);
            C2050_GC_LUCKY_DRAW_LIST v = (C2050_GC_LUCKY_DRAW_LIST)o;
            System.Int32 val;
            checkType(l, 2, out val);
            v.activityId = val;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_startDate(IntPtr l)
    {
        try
        {
            object o = checkSelf(l);
            C2050_GC_LUCKY_DRAW_LIST v = (C2050_GC_LUCKY_DRAW_LIST)o;
            // pushValue sends the Int64 start date to Lua as it stands. No unit conversion or
            // formatting happens on the C# side.
            var ret = v.startDate;
            pushValue(l, ret);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int set_startDate(IntPtr l)
    {
        try
        {
            object o = checkSelf(l);
            C2050_GC_LUCKY_DRAW_LIST v = (C2050_GC_LUCKY_DRAW_LIST)o;
            // Dates are read as Int64 rather than Int32, the width used for the id fields, so the
            // Lua number must convert to a 64-bit integer before it is stored.
            System.Int64 val;
            checkType(l, 2, out val);
            v.startDate = val;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_endDate(IntPtr l)
    {
        try
        {
            object o = checkSelf(l);
            C2050_GC_LUCKY_DRAW_LIST v = (C2050_GC_LUCKY_DRAW_LIST)o;
            var ret = v.endDate;
            pushValue(l, ret);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int set_endDate(IntPtr l)
    {
        try
        {
            object o = checkSelf(l);
            C2050_GC_LUCKY_DRAW_LIST v = (C2050_GC_LUCKY_DRAW_LIST)o;
            System.Int64 val;
            checkType(l, 2, out val);
            v.endDate = val;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_drawList(IntPtr l)
    {
        try
        {
            object o = checkSelf(l);
            C2050_GC_LUCKY_DRAW_LIST v = (C2050_GC_LUCKY_DRAW_LIST)o;
            // The whole listDraw array object is handed to pushValue. Lua receives it through the
            // binder's array handling, not as one value per element.
            var ret = v.drawList;
            pushValue(l, ret);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int set_drawList(IntPtr l)
    {
        try
        {
            object o = checkSelf(l);
            C2050_GC_LUCKY_DRAW_LIST v = (C2050_GC_LUCKY_DRAW_LIST)o;
            // checkType converts the Lua value at slot 2 into a listDraw array. If that conversion
            // throws, the catch below raises a Lua error and drawList is not assigned.
            listDraw[] val;
            checkType(l, 2, out val);
            v.drawList = val;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// Registers six members. CmdKey is the only one with no setter, and the other five are
    /// read-write instance members backed by the getter and setter pairs above.
    /// </summary>
    static public void reg(IntPtr l)
    {
        getTypeTable(l, "C2050_GC_LUCKY_DRAW_LIST");
        addMember(l, "CmdKey", get_CmdKey, null, false);
        addMember(l, "status", get_status, set_status, true);
        addMember(l, "activityId", get_activityId, set_activityId, true);
        addMember(l, "startDate", get_startDate, set_startDate, true);
        addMember(l, "endDate", get_endDate, set_endDate, true);
        addMember(l, "drawList", get_drawList, set_drawList, true);
        // The inherited type is ProtocolBase here too. Members defined on that base class reach
        // the list packet through the metatable chain and are not registered again in this table.
        createTypeMetatable(l, constructor, typeof(C2050_GC_LUCKY_DRAW_LIST), typeof(Net.Package.ProtocolBase));
    }
}

#endregion
#region LuaClass_Lua_C2050_GC_PUSH_ACTIVITY_STATE
/// <summary>
/// Lua wrapper for C2050_GC_PUSH_ACTIVITY_STATE. It has only two data members: a status code and an
/// array of listActivitys entries.
/// </summary>
public class Lua_C2050_GC_PUSH_ACTIVITY_STATE : LuaObject
{
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            C2050_GC_PUSH_ACTIVITY_STATE o;
            o = new C2050_GC_PUSH_ACTIVITY_STATE();
            pushValue(l, o);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_CmdKey(IntPtr l)
    {
        try
        {
            // The key is a fixed literal, like the keys in the other wrappers. It is never read
            // from the packet instance, so changing the packet's data cannot change it.
            pushValue(l, 20501020);
            return 1;
        }

        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_status(IntPtr l)
    {
        try
        {
            object o = checkSelf(l);
            C2050_GC_PUSH_ACTIVITY_STATE v = (C2050_GC_PUSH_ACTIVITY_STATE)o;
            var ret = v.status;
            pushValue(l, ret);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int set_status(IntPtr l)
    {
        try
        {
            object o = checkSelf(l);
            C2050_GC_PUSH_ACTIVITY_STATE v = (C2050_GC_PUSH_ACTIVITY_STATE)o;
            System.Int16 val;
            checkType(l, 2, out val);
            v.status = val;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_activityList(IntPtr l)
    {
        try
        {
            object o = checkSelf(l);
            C2050_GC_PUSH_ACTIVITY_STATE v = (C2050_GC_PUSH_ACTIVITY_STATE)o;
            // The activityList array goes to Lua through the same array path as drawList.
            var ret = v.activityList;
            pushValue(l, ret);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int set_activityList(IntPtr l)
    {
        try
        {
            object o = checkSelf(l);
            C2050_GC_PUSH_ACTIVITY_STATE v = (C2050_GC_PUSH_ACTIVITY_STATE)o;
            // The element type is listActivitys, not listDraw. checkType needs a Lua value that
            // converts to that exact array type, or it throws and this setter raises a Lua error.
            listActivitys[] val;
            checkType(l, 2, out val);
            v.activityList = val;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    static public void reg(IntPtr l)
    {
        // Opens the type table under the packet's own class name. The member registrations that
        // follow land in this table.
        getTypeTable(l, "C2050_GC_PUSH_ACTIVITY_STATE");
        addMember(l, "CmdKey", get_CmdKey, null, false);
        addMember(l, "status", get_status, set_status, true);
        // Only status and activityList are registered as fields, so any other packet data can be
        // reached from Lua only through members inherited from ProtocolBase.
        addMember(l, "activityList", get_activityList, set_activityList, true);
        createTypeMetatable(l, constructor, typeof(C2050_GC_PUSH_ACTIVITY_STATE), typeof(Net.Package.ProtocolBase));
    }
}

#endregion
#region LuaClass_Lua_C2050_GC_RECEIVE_BETA_RECHARGE
/// <summary>
/// Lua wrapper for C2050_GC_RECEIVE_BETA_RECHARGE. It has a status code and a diamond count, with
/// no activity id.
/// </summary>
public class Lua_C2050_GC_RECEIVE_BETA_RECHARGE : LuaObject
{
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            C2050_GC_RECEIVE_BETA_RECHARGE o;
            o = new C2050_GC_RECEIVE_BETA_RECHARGE();
            pushValue(l, o);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_CmdKey(IntPtr l)
    {
        try
        {
            // Pushed with no receiver check, so both the wrapper type and any of its instances
            // give this same key.
            pushValue(l, 20501048);
            return 1;
        }

        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_status(IntPtr l)
    {
        try
        {
            object o = checkSelf(l);
            C2050_GC_RECEIVE_BETA_RECHARGE v = (C2050_GC_RECEIVE_BETA_RECHARGE)o;
            var ret = v.status;
            pushValue(l, ret);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int set_status(IntPtr l)
    {
        try
        {
            object o = checkSelf(l);
            C2050_GC_RECEIVE_BETA_RECHARGE v = (C2050_GC_RECEIVE_BETA_RECHARGE)o;
            System.Int16 val;
            checkType(l, 2, out val);
            v.status = val;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_diamond(IntPtr l)
    {
        try
        {
            object o = checkSelf(l);
            C2050_GC_RECEIVE_BETA_RECHARGE v = (C2050_GC_RECEIVE_BETA_RECHARGE)o;
            // diamond is an Int32 field, and its value is pushed to Lua as a plain number.
            var ret = v.diamond;
            pushValue(l, ret);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int set_diamond(IntPtr l)
    {
        try
        {
            object o = checkSelf(l);
            C2050_GC_RECEIVE_BETA_RECHARGE v = (C2050_GC_RECEIVE_BETA_RECHARGE)o;
            // The Lua number at slot 2 must convert to Int32 before the packet's diamond field is
            // changed.
            System.Int32 val;
            checkType(l, 2, out val);
            v.diamond = val;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    static public void reg(IntPtr l)
    {
        getTypeTable(l, "C2050_GC_RECEIVE_BETA_RECHARGE");
        addMember(l, "CmdKey", get_CmdKey, null, false);
        addMember(l, "status", get_status, set_status, true);
        // diamond is registered as a read-write instance member, using the same pattern as status
        // just above.
        addMember(l, "diamond", get_diamond, set_diamond, true);
        createTypeMetatable(l, constructor, typeof(C2050_GC_RECEIVE_BETA_RECHARGE), typeof(Net.Package.ProtocolBase));
    }
}

#endregion
#region LuaClass_Lua_C2050_GC_RECEIVE_CONSUME_BACK
/// <summary>
/// Lua wrapper for C2050_GC_RECEIVE_CONSUME_BACK. Its fields are the same as the recharge
/// wrapper's, plus an activityId.
/// </summary>
public class Lua_C2050_GC_RECEIVE_CONSUME_BACK : LuaObject
{
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            C2050_GC_RECEIVE_CONSUME_BACK o;
            o = new C2050_GC_RECEIVE_CONSUME_BACK();
            pushValue(l, o);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_CmdKey(IntPtr l)
    {
        try
        {
            // This key is again a separate literal. Giving two wrappers the same constant would
            // make their packets look alike to any Lua code that checks CmdKey.
            pushValue(l, 20501052);
            return 1;
        }

        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_status(IntPtr l)
    {
        try
        {
            object o = checkSelf(l);
            C2050_GC_RECEIVE_CONSUME_BACK v = (C2050_GC_RECEIVE_CONSUME_BACK)o;
            var ret = v.status;
            pushValue(l, ret);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int set_status(IntPtr l)
    {
        try
        {
            object o = checkSelf(l);
            C2050_GC_RECEIVE_CONSUME_BACK v = (C2050_GC_RECEIVE_CONSUME_BACK)o;
            System.Int16 val;
            checkType(l, 2, out val);
            v.status = val;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_activityId(IntPtr l)
    {
        try
        {
            // Same self lookup as every other getter. Calling this as a static function with no
            // packet at slot 1 makes checkSelf or the cast throw, and the caller gets a Lua error.
            object o = checkSelf(l);
            C2050_GC_RECEIVE_CONSUME_BACK v = (C2050_GC_RECEIVE_CONSUME_BACK)o;
            var ret = v.activityId;
            pushValue(l, ret);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int set_activityId(IntPtr l)
    {
        try
        {
            object o = checkSelf(l);
            C2050_GC_RECEIVE_CONSUME_BACK v = (C2050_GC_RECEIVE_CONSUME_BACK)o;
            // activityId is read as Int32 here, matching the other wrappers that expose a field of
            // this name.
            System.Int32 val;
            checkType(l, 2, out val);
            v.activityId = val;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_diamond(IntPtr l)
    {
        try
        {
            object o = checkSelf(l);
            C2050_GC_RECEIVE_CONSUME_BACK v = (C2050_GC_RECEIVE_CONSUME_BACK)o;
            var ret = v.diamond;
            pushValue(l, ret);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int set_diamond(IntPtr l)
    {
        try
        {
            object o = checkSelf(l);
            C2050_GC_RECEIVE_CONSUME_BACK v = (C2050_GC_RECEIVE_CONSUME_BACK)o;
            // diamond is also Int32, so values set from Lua go through the same conversion as in
            // the recharge wrapper.
            System.Int32 val;
            checkType(l, 2, out val);
            v.diamond = val;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    static public void reg(IntPtr l)
    {
        // Opens this packet's type table before its four members are added.
        getTypeTable(l, "C2050_GC_RECEIVE_CONSUME_BACK");
        addMember(l, "CmdKey", get_CmdKey, null, false);
        addMember(l, "status", get_status, set_status, true);
        // Registered between status and diamond. Scripts see a member only once it is registered
        // here, so a getter or setter that is defined but never passed to addMember stays
        // unreachable.
        addMember(l, "activityId", get_activityId, set_activityId, true);
        addMember(l, "diamond", get_diamond, set_diamond, true);
        // Last step of registration. This call ties the constructor and the ProtocolBase parent
        // type to the finished table, after which scripts can construct this packet type.
        createTypeMetatable(l, constructor, typeof(C2050_GC_RECEIVE_CONSUME_BACK), typeof(Net.Package.ProtocolBase));
    }
}


#endregion
