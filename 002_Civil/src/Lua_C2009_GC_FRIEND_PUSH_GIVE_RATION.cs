/*
 * Exposes C2009_GC_FRIEND_PUSH_GIVE_RATION to Lua through SLua. reg lists the static read-only
 * CmdKey and six read/write instance properties, then creates the metatable with constructor and
 * ProtocolBase as the parent. Each property has a getter, which checks the instance in slot 1,
 * pushes one field and returns 1. Each property also has a setter, which checks the instance,
 * reads slot 2 as the field's C# type, assigns it and returns 0. Every callback catches exceptions
 * and reports them to Lua as errors with the exception text.
 */
using LuaInterface;
using Net.Package;
using SLua;
using System;

public class Lua_C2009_GC_FRIEND_PUSH_GIVE_RATION : LuaObject
{
    /// <summary>
    /// Creates a new instance whose numeric fields start at 0 and whose name starts as null, and
    /// returns it to Lua as one result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            C2009_GC_FRIEND_PUSH_GIVE_RATION created = new C2009_GC_FRIEND_PUSH_GIVE_RATION();
            // The object cast makes C# pick the general-object overload of pushValue for the new
            // instance.
            pushValue(l, (object)created);
            return 1;
        }
        catch (Exception e)
        {
            // An exception here, for example from the allocation, is raised as a Lua error. The
            // return after it exists because C# needs a value on every path.
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// This getter is static and reads the compile-time constant, so it always pushes 20096136 and
    /// needs no instance argument.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_CmdKey(IntPtr l)
    {
        try
        {
            pushValue(l, C2009_GC_FRIEND_PUSH_GIVE_RATION.CmdKey);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// checkSelf reads stack slot 1. An object of a different type makes the cast throw, and the
    /// catch turns that into a Lua error.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_status(IntPtr l)
    {
        try
        {
            C2009_GC_FRIEND_PUSH_GIVE_RATION self = (C2009_GC_FRIEND_PUSH_GIVE_RATION)checkSelf(l);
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
    /// Runs for `obj.status = v`. checkType converts slot 2 to short before the field is assigned,
    /// so a failed conversion leaves status unchanged.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_status(IntPtr l)
    {
        try
        {
            C2009_GC_FRIEND_PUSH_GIVE_RATION self = (C2009_GC_FRIEND_PUSH_GIVE_RATION)checkSelf(l);
            short value;
            // Slot 2 is the assigned value, because slot 1 is taken by the instance.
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
    /// Pushes the int id as a single Lua value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_id(IntPtr l)
    {
        try
        {
            C2009_GC_FRIEND_PUSH_GIVE_RATION self = (C2009_GC_FRIEND_PUSH_GIVE_RATION)checkSelf(l);
            pushValue(l, self.id);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Reads slot 2 as an int. For example, `p.id = 7` stores 7 in id, and the method returns 0
    /// because an assignment has no results.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_id(IntPtr l)
    {
        try
        {
            C2009_GC_FRIEND_PUSH_GIVE_RATION self = (C2009_GC_FRIEND_PUSH_GIVE_RATION)checkSelf(l);
            int value;
            checkType(l, 2, out value);
            self.id = value;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// The getter keeps the field's spelling frinedId, so Lua code must use that exact key to read
    /// it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_frinedId(IntPtr l)
    {
        try
        {
            C2009_GC_FRIEND_PUSH_GIVE_RATION self = (C2009_GC_FRIEND_PUSH_GIVE_RATION)checkSelf(l);
            pushValue(l, self.frinedId);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Reads slot 2 as a long into frinedId. A later get_frinedId then pushes the same value back.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_frinedId(IntPtr l)
    {
        try
        {
            C2009_GC_FRIEND_PUSH_GIVE_RATION self = (C2009_GC_FRIEND_PUSH_GIVE_RATION)checkSelf(l);
            long value;
            checkType(l, 2, out value);
            self.frinedId = value;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Pushes iconId, which is an int and 0 until something assigns it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_iconId(IntPtr l)
    {
        try
        {
            C2009_GC_FRIEND_PUSH_GIVE_RATION self = (C2009_GC_FRIEND_PUSH_GIVE_RATION)checkSelf(l);
            pushValue(l, self.iconId);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Reads slot 2 as an int. For example, `p.iconId = 12` stores 12, and get_iconId then pushes
    /// 12.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_iconId(IntPtr l)
    {
        try
        {
            C2009_GC_FRIEND_PUSH_GIVE_RATION self = (C2009_GC_FRIEND_PUSH_GIVE_RATION)checkSelf(l);
            int value;
            checkType(l, 2, out value);
            self.iconId = value;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Pushes name. On a freshly constructed instance nothing has assigned it, so the field still
    /// holds null.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_name(IntPtr l)
    {
        try
        {
            C2009_GC_FRIEND_PUSH_GIVE_RATION self = (C2009_GC_FRIEND_PUSH_GIVE_RATION)checkSelf(l);
            pushValue(l, self.name);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Reads slot 2 as a string and stores it in name, replacing any earlier string.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_name(IntPtr l)
    {
        try
        {
            C2009_GC_FRIEND_PUSH_GIVE_RATION self = (C2009_GC_FRIEND_PUSH_GIVE_RATION)checkSelf(l);
            string value;
            // This is the string overload of checkType, unlike the numeric overloads used by the
            // other setters.
            checkType(l, 2, out value);
            self.name = value;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Pushes the long time field as one result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_time(IntPtr l)
    {
        try
        {
            C2009_GC_FRIEND_PUSH_GIVE_RATION self = (C2009_GC_FRIEND_PUSH_GIVE_RATION)checkSelf(l);
            pushValue(l, self.time);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Reads slot 2 as a long into time. The value is stored as given, with no range check in this
    /// method.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_time(IntPtr l)
    {
        try
        {
            C2009_GC_FRIEND_PUSH_GIVE_RATION self = (C2009_GC_FRIEND_PUSH_GIVE_RATION)checkSelf(l);
            long value;
            checkType(l, 2, out value);
            self.time = value;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Every addMember call must sit between getTypeTable and createTypeMetatable, which opens and
    /// then completes the table these members go into.
    /// </summary>
    public static void reg(IntPtr l)
    {
        getTypeTable(l, "C2009_GC_FRIEND_PUSH_GIVE_RATION");
        // Only CmdKey is registered with false and no setter, so it is static and read-only. The
        // six fields below are instance properties that Lua can read and write.
        addMember(l, "CmdKey", new LuaCSFunction(get_CmdKey), (LuaCSFunction)null, false);
        addMember(l, "status", new LuaCSFunction(get_status), new LuaCSFunction(set_status), true);
        addMember(l, "id", new LuaCSFunction(get_id), new LuaCSFunction(set_id), true);
        addMember(l, "frinedId", new LuaCSFunction(get_frinedId), new LuaCSFunction(set_frinedId), true);
        addMember(l, "iconId", new LuaCSFunction(get_iconId), new LuaCSFunction(set_iconId), true);
        addMember(l, "name", new LuaCSFunction(get_name), new LuaCSFunction(set_name), true);
        addMember(l, "time", new LuaCSFunction(get_time), new LuaCSFunction(set_time), true);
        // Finishes the type with constructor as its factory and ProtocolBase as its parent, so
        // lookups for names not listed above can continue to the parent's binding.
        createTypeMetatable(l, new LuaCSFunction(constructor), typeof(C2009_GC_FRIEND_PUSH_GIVE_RATION), typeof(ProtocolBase));
    }
}
