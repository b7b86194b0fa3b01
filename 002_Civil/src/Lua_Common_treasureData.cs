/*
 * Exposes Common_treasureData to Lua through SLua. reg builds the type's Lua table. Each static
 * method is a callback that Lua invokes with its arguments on the stack at l. The constructor
 * pushes a new instance, Read and Write pass a ReadData or WriteData argument to the object, and
 * each get_/set_ pair reads or assigns one field. Every callback catches any exception and turns
 * it into a Lua error, and returns how many values it left on the stack for Lua.
 */
using System;
using LuaInterface;

public class Lua_Common_treasureData : SLua.LuaObject
{
    /// <summary>
    /// The instance constructor is empty, because all bindings are static and act on the Lua state
    /// passed in rather than on this instance.
    /// </summary>
    public Lua_Common_treasureData()
    {
    }
    /// <summary>
    /// MonoPInvokeCallback marks the method so that under AOT compilation it can be handed to
    /// native Lua as a C function pointer, which is why the attribute appears on every callback.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            // Any arguments Lua passes are ignored. One new object is pushed, so the function
            // reports 1 result.
            Common_treasureData o = new Common_treasureData();
            SLua.LuaObject.pushValue(l, o);
            return 1;
        }
        catch (Exception e)
        {
            // luaL_error raises a Lua error that carries the full exception text, so a C# failure
            // shows up in the calling Lua script instead of crossing the native boundary. The
            // return 0 only satisfies the C# signature.
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Read(IntPtr l)
    {
        try
        {
            // Stack index 1 holds the object the method is called on, as in obj:Read(data). If
            // that object is not a Common_treasureData, the cast throws and the catch turns it
            // into a Lua error.
            Common_treasureData self = (Common_treasureData)SLua.LuaObject.checkSelf(l);
            ReadData arg0;
            // The argument sits at index 2 because index 1 is self, and it must convert to
            // ReadData or checkType fails.
            SLua.LuaObject.checkType<ReadData>(l, 2, out arg0);
            self.Read(arg0);
            // Read pushes nothing, so 0 tells Lua there are no results.
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Write(IntPtr l)
    {
        try
        {
            Common_treasureData self = (Common_treasureData)SLua.LuaObject.checkSelf(l);
            WriteData arg0;
            // Same stack layout as Read, with the argument handed to the object's Write.
            SLua.LuaObject.checkType<WriteData>(l, 2, out arg0);
            self.Write(arg0);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_id(IntPtr l)
    {
        try
        {
            Common_treasureData self = (Common_treasureData)SLua.LuaObject.checkSelf(l);
            // Getters return 1 because they push exactly one value, the field's current value.
            SLua.LuaObject.pushValue(l, self.id);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_id(IntPtr l)
    {
        try
        {
            Common_treasureData self = (Common_treasureData)SLua.LuaObject.checkSelf(l);
            int v;
            // For a setter, Lua passes self at index 1 and the assigned value at index 2. A value
            // that cannot be read as an int ends in a Lua error, and id is left unchanged because
            // the assignment comes after the check.
            SLua.LuaObject.checkType(l, 2, out v);
            self.id = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_output_id(IntPtr l)
    {
        try
        {
            Common_treasureData self = (Common_treasureData)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, self.output_id);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_output_id(IntPtr l)
    {
        try
        {
            Common_treasureData self = (Common_treasureData)SLua.LuaObject.checkSelf(l);
            int v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.output_id = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get___treasure_openTips(IntPtr l)
    {
        try
        {
            Common_treasureData self = (Common_treasureData)SLua.LuaObject.checkSelf(l);
            // __treasure_openTips and treasure_openTips are separate fields with their own
            // accessors, so reading or setting one never touches the other.
            SLua.LuaObject.pushValue(l, self.__treasure_openTips);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set___treasure_openTips(IntPtr l)
    {
        try
        {
            Common_treasureData self = (Common_treasureData)SLua.LuaObject.checkSelf(l);
            string v;
            // String setters follow the same pattern as set_id and take the new text from index 2.
            SLua.LuaObject.checkType(l, 2, out v);
            self.__treasure_openTips = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get___treasure_name(IntPtr l)
    {
        try
        {
            Common_treasureData self = (Common_treasureData)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, self.__treasure_name);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set___treasure_name(IntPtr l)
    {
        try
        {
            Common_treasureData self = (Common_treasureData)SLua.LuaObject.checkSelf(l);
            string v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.__treasure_name = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_treasure_warn(IntPtr l)
    {
        try
        {
            Common_treasureData self = (Common_treasureData)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, self.treasure_warn);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_treasure_warn(IntPtr l)
    {
        try
        {
            Common_treasureData self = (Common_treasureData)SLua.LuaObject.checkSelf(l);
            string v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.treasure_warn = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_treasure_openTips(IntPtr l)
    {
        try
        {
            Common_treasureData self = (Common_treasureData)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, self.treasure_openTips);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_treasure_openTips(IntPtr l)
    {
        try
        {
            Common_treasureData self = (Common_treasureData)SLua.LuaObject.checkSelf(l);
            string v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.treasure_openTips = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_treasure_name(IntPtr l)
    {
        try
        {
            Common_treasureData self = (Common_treasureData)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, self.treasure_name);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_treasure_name(IntPtr l)
    {
        try
        {
            Common_treasureData self = (Common_treasureData)SLua.LuaObject.checkSelf(l);
            string v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.treasure_name = v;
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
        // getTypeTable opens the table under the Lua name Common_treasureData. Every addMember
        // below fills it, and only then does createTypeMetatable finish the type.
        SLua.LuaObject.getTypeTable(l, "Common_treasureData");
        // Methods are registered by delegate alone, so their Lua names are the C# method names
        // Read and Write.
        SLua.LuaObject.addMember(l, Read);
        SLua.LuaObject.addMember(l, Write);
        // Each property is registered with a Lua name, a getter and a setter. The final true marks
        // it as an instance member, used as obj.id on an object rather than on the type table.
        SLua.LuaObject.addMember(l, "id", get_id, set_id, true);
        SLua.LuaObject.addMember(l, "output_id", get_output_id, set_output_id, true);
        SLua.LuaObject.addMember(l, "__treasure_openTips", get___treasure_openTips, set___treasure_openTips, true);
        SLua.LuaObject.addMember(l, "__treasure_name", get___treasure_name, set___treasure_name, true);
        SLua.LuaObject.addMember(l, "treasure_warn", get_treasure_warn, set_treasure_warn, true);
        SLua.LuaObject.addMember(l, "treasure_openTips", get_treasure_openTips, set_treasure_openTips, true);
        SLua.LuaObject.addMember(l, "treasure_name", get_treasure_name, set_treasure_name, true);
        // constructor becomes what Lua calls to create an instance. DataBase is named as the base
        // type so that members bound for DataBase are reachable through Common_treasureData
        // objects.
        SLua.LuaObject.createTypeMetatable(l, constructor, typeof(Common_treasureData), typeof(DataBase));
    }
}
