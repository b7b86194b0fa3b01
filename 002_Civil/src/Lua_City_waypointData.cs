/*
 * Exposes City_waypointData to Lua scripts through SLua: a constructor, the Read and Write
 * methods, and a getter and setter for each of the id, way_points, type, to, distance and from
 * fields. reg builds the type table, adds every bound function and property, and then creates the
 * metatable with DataBase as the parent type. reg must therefore run against the Lua state before
 * any script uses the type. Each instance wrapper follows the same path: take the target object
 * from stack slot 1, read any argument from slot 2, call into the C# object, push any result, and
 * return how many values it pushed. Exceptions are caught and reported as Lua errors instead of
 * escaping into the native caller.
 */
using LuaInterface;
using SLua;
using System;

public class Lua_City_waypointData : LuaObject
{
    public Lua_City_waypointData()
    {
    }

    /// <summary>
    /// Runs when Lua calls the type as a constructor. It builds a fresh object with the
    /// parameterless constructor and pushes it, then returns 1 because exactly one value is left
    /// for the caller.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            City_waypointData o = new City_waypointData();
            pushValue(l, o);
            return 1;
        }
        catch (Exception e)
        {
            // luaL_error raises a Lua error carrying the full exception text, so the script sees
            // the failure. The return 0 after it only gives the method its required int result.
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Read(IntPtr l)
    {
        try
        {
            // checkSelf reads the instance from stack slot 1, which is where a colon call such as
            // obj:Read(src) puts the receiver. If the slot holds the wrong object, the resulting
            // exception is reported through the catch block.
            City_waypointData self = (City_waypointData)checkSelf(l);
            ReadData src;
            // The ReadData source comes from slot 2, the first argument after the receiver.
            checkType(l, 2, out src);
            self.Read(src);
            // Returns 0 because Read leaves no values on the stack for the Lua caller.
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
            City_waypointData self = (City_waypointData)checkSelf(l);
            WriteData Data;
            // As in Read, the argument sits in slot 2 and is passed to self.Write unchanged.
            checkType(l, 2, out Data);
            self.Write(Data);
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
            City_waypointData self = (City_waypointData)checkSelf(l);
            // Getters push the current field value and return 1, so Lua receives it as the
            // property's value.
            pushValue(l, self.id);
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
            City_waypointData self = (City_waypointData)checkSelf(l);
            int v;
            // Setters receive the new value in slot 2, with slot 1 holding the object, and convert
            // it to int before the assignment.
            checkType(l, 2, out v);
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
    public static int get_way_points(IntPtr l)
    {
        try
        {
            City_waypointData self = (City_waypointData)checkSelf(l);
            pushValue(l, self.way_points);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_way_points(IntPtr l)
    {
        try
        {
            City_waypointData self = (City_waypointData)checkSelf(l);
            string v;
            // way_points is the only string field, so its setter converts slot 2 to a string
            // instead of an int.
            checkType(l, 2, out v);
            self.way_points = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_type(IntPtr l)
    {
        try
        {
            City_waypointData self = (City_waypointData)checkSelf(l);
            pushValue(l, self.type);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_type(IntPtr l)
    {
        try
        {
            City_waypointData self = (City_waypointData)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.type = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_to(IntPtr l)
    {
        try
        {
            City_waypointData self = (City_waypointData)checkSelf(l);
            pushValue(l, self.to);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_to(IntPtr l)
    {
        try
        {
            City_waypointData self = (City_waypointData)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.to = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_distance(IntPtr l)
    {
        try
        {
            City_waypointData self = (City_waypointData)checkSelf(l);
            pushValue(l, self.distance);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_distance(IntPtr l)
    {
        try
        {
            City_waypointData self = (City_waypointData)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.distance = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_from(IntPtr l)
    {
        try
        {
            City_waypointData self = (City_waypointData)checkSelf(l);
            pushValue(l, self.from);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_from(IntPtr l)
    {
        try
        {
            City_waypointData self = (City_waypointData)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.from = v;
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
        getTypeTable(l, "City_waypointData");
        // Read and Write are registered as callable methods before the six properties are added.
        addMember(l,  Read);
        addMember(l,  Write);
        // Each of the six fields is registered with both a getter and a setter, so Lua can read
        // and assign all of them.
        addMember(l, "id", get_id, set_id, true);
        addMember(l, "way_points", get_way_points, set_way_points, true);
        addMember(l, "type", get_type, set_type, true);
        addMember(l, "to", get_to, set_to, true);
        addMember(l, "distance", get_distance, set_distance, true);
        addMember(l, "from", get_from, set_from, true);
        // createTypeMetatable comes after all members are in the table. It wires constructor up
        // for Lua-side construction and passes DataBase as the parent type of this binding.
        createTypeMetatable(l, constructor, typeof(City_waypointData), typeof(DataBase));
    }
}
