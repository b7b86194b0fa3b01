/// <summary>
/// Exposes five network protocol classes to Lua scripts through SLua; their names start with
/// C3036_GC_ and their registered parent type is Net.Package.ProtocolBase. Each wrapper class holds
/// only static callbacks that take the native Lua state pointer and return how many values they
/// pushed onto the Lua stack. The callbacks are one constructor, one getter for a fixed CmdKey
/// integer, and a getter and setter pair for each data field. Each wrapper's reg method opens a Lua
/// type table under the class name, adds every accessor to it, and only then builds the metatable
/// with the constructor and the ProtocolBase parent. Every callback catches any C# exception and
/// reports it to Lua through luaL_error rather than letting it propagate out of the callback.
/// </summary>
public class Lua_C3036_GC_CITY_PRAISE : SLua.LuaObject
{
    /// <summary>
    /// Empty instance constructor. The wrapper declares no fields, and Lua reaches the protocol
    /// class only through the static callbacks below, so no wrapper instance is needed for anything
    /// in this document.
    /// </summary>
    public Lua_C3036_GC_CITY_PRAISE()
    {
    }

    /// <summary>
    /// The attribute marks the method as a native callback with the LuaCSFunction delegate shape,
    /// so it can be handed to the Lua runtime as a function pointer. Every callback in this
    /// document carries the same attribute, and a new accessor needs it too.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr luaS)
    {
        // The returned int is the number of results left on the Lua stack for the caller, so every
        // path must return a count that matches what it actually pushed.
        try
        {
            // Builds a fresh protocol object with its parameterless constructor. Lua receives the
            // new object and gets no chance to pass field values here; scripts fill the fields
            // afterwards through the setters.
            var o = new C3036_GC_CITY_PRAISE();
            SLua.LuaObject.pushValue(luaS, o);
            // Returning 1 tells Lua that exactly one result, the new object, sits on top of the
            // stack.
            return (1);
        }
        catch (System.Exception e)
        {
            // Exception.ToString includes the exception type, message and stack trace, so the Lua
            // error text leads back to the C# frame that failed.
            LuaInterface.LuaDLL.luaL_error(luaS, e.ToString());
            // Zero results are reported on this path because nothing was pushed before the
            // exception.
            return (0);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_CmdKey(System.IntPtr luaS)
    {
        try
        {
            // CmdKey never reads a self argument. It pushes the same Int32 literal no matter which
            // object it is asked on, because the value lives here in the wrapper and not on the
            // protocol instance. Changing it means editing this literal, and reg keeps its setter
            // null.
            SLua.LuaObject.pushValue(luaS, (System.Int32)30361026);
            return (1);
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(luaS, e.ToString());
            return (0);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_status(System.IntPtr luaS)
    {
        try
        {
            // checkSelf takes the object at stack index 1, the Lua value the field is read from.
            // The direct cast throws InvalidCastException if that object is some other class, and
            // the catch below turns that into a Lua error.
            C3036_GC_CITY_PRAISE self = (C3036_GC_CITY_PRAISE)SLua.LuaObject.checkSelf(luaS);
            // The explicit Int16 cast chooses the pushValue overload for a 16-bit value and
            // matches the type that set_status reads back through checkType.
            SLua.LuaObject.pushValue(luaS, (System.Int16)self.status);
            return (1);
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(luaS, e.ToString());
            return (0);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_status(System.IntPtr luaS)
    {
        try
        {
            // A field assignment from Lua arrives with the target object at index 1 and the new
            // value at index 2, so the object is taken first.
            C3036_GC_CITY_PRAISE self = (C3036_GC_CITY_PRAISE)SLua.LuaObject.checkSelf(luaS);
            System.Int16 v;
            // checkType converts stack index 2 into an Int16 before anything is written. If that
            // conversion fails, it fails before the assignment below, so status keeps its old
            // value.
            SLua.LuaObject.checkType(luaS, 2, out v);
            self.status = v;
            // For obj.status = 3 the callback sees the object and 3, stores 3, and returns 0
            // because an assignment hands no results back to Lua.
            return (0);
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(luaS, e.ToString());
            return (0);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_praiseVal(System.IntPtr luaS)
    {
        try
        {
            C3036_GC_CITY_PRAISE self = (C3036_GC_CITY_PRAISE)SLua.LuaObject.checkSelf(luaS);
            // praiseVal is pushed as an Int32, the same width that set_praiseVal reads, so a value
            // round-trips through Lua without narrowing.
            SLua.LuaObject.pushValue(luaS, (System.Int32)self.praiseVal);
            return (1);
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(luaS, e.ToString());
            return (0);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_praiseVal(System.IntPtr luaS)
    {
        try
        {
            C3036_GC_CITY_PRAISE self = (C3036_GC_CITY_PRAISE)SLua.LuaObject.checkSelf(luaS);
            System.Int32 v;
            SLua.LuaObject.checkType(luaS, 2, out v);
            self.praiseVal = v;
            return (0);
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(luaS, e.ToString());
            return (0);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_isPraise(System.IntPtr luaS)
    {
        try
        {
            C3036_GC_CITY_PRAISE self = (C3036_GC_CITY_PRAISE)SLua.LuaObject.checkSelf(luaS);
            // isPraise is handled as a Byte in both directions, not as a bool, so set_isPraise
            // only accepts a value that checkType can convert to Byte.
            SLua.LuaObject.pushValue(luaS, (System.Byte)self.isPraise);
            return (1);
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(luaS, e.ToString());
            return (0);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_isPraise(System.IntPtr luaS)
    {
        try
        {
            C3036_GC_CITY_PRAISE self = (C3036_GC_CITY_PRAISE)SLua.LuaObject.checkSelf(luaS);
            System.Byte v;
            SLua.LuaObject.checkType(luaS, 2, out v);
            // The Byte read at index 2 is stored as is; this wrapper does no range or flag check
            // beyond that conversion.
            self.isPraise = v;
            return (0);
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(luaS, e.ToString());
            return (0);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_praiseCount(System.IntPtr luaS)
    {
        try
        {
            C3036_GC_CITY_PRAISE self = (C3036_GC_CITY_PRAISE)SLua.LuaObject.checkSelf(luaS);
            // praiseCount is an Int32 on both the get and the set side, like praiseVal, diamond
            // and tili in this class.
            SLua.LuaObject.pushValue(luaS, (System.Int32)self.praiseCount);
            return (1);
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(luaS, e.ToString());
            return (0);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_praiseCount(System.IntPtr luaS)
    {
        try
        {
            C3036_GC_CITY_PRAISE self = (C3036_GC_CITY_PRAISE)SLua.LuaObject.checkSelf(luaS);
            System.Int32 v;
            SLua.LuaObject.checkType(luaS, 2, out v);
            // The new count replaces the old one outright; nothing here adds to or compares with
            // the previous value.
            self.praiseCount = v;
            return (0);
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(luaS, e.ToString());
            return (0);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_diamond(System.IntPtr luaS)
    {
        try
        {
            C3036_GC_CITY_PRAISE self = (C3036_GC_CITY_PRAISE)SLua.LuaObject.checkSelf(luaS);
            // Reads the diamond field of the object at index 1. For a message whose diamond is 50,
            // Lua sees 50 and the callback returns 1.
            SLua.LuaObject.pushValue(luaS, (System.Int32)self.diamond);
            return (1);
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(luaS, e.ToString());
            return (0);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_diamond(System.IntPtr luaS)
    {
        try
        {
            C3036_GC_CITY_PRAISE self = (C3036_GC_CITY_PRAISE)SLua.LuaObject.checkSelf(luaS);
            System.Int32 v;
            SLua.LuaObject.checkType(luaS, 2, out v);
            // Writes whatever Int32 Lua supplied, with no lower or upper bound enforced in this
            // wrapper.
            self.diamond = v;
            return (0);
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(luaS, e.ToString());
            return (0);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_tili(System.IntPtr luaS)
    {
        try
        {
            C3036_GC_CITY_PRAISE self = (C3036_GC_CITY_PRAISE)SLua.LuaObject.checkSelf(luaS);
            // tili follows the same Int32 get pattern as the other numeric fields of this class.
            SLua.LuaObject.pushValue(luaS, (System.Int32)self.tili);
            return (1);
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(luaS, e.ToString());
            return (0);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_tili(System.IntPtr luaS)
    {
        try
        {
            C3036_GC_CITY_PRAISE self = (C3036_GC_CITY_PRAISE)SLua.LuaObject.checkSelf(luaS);
            System.Int32 v;
            SLua.LuaObject.checkType(luaS, 2, out v);
            // Assigns the converted value only after both checkSelf and checkType have succeeded,
            // so a failure in either leaves tili unchanged.
            self.tili = v;
            return (0);
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(luaS, e.ToString());
            return (0);
        }
    }

    /// <summary>
    /// Registration order matters: the type table must exist before members are added, and the
    /// metatable is built only after every member is present.
    /// </summary>
    public static void reg(System.IntPtr luaS)
    {
        // getTypeTable opens the Lua table for this type name. The addMember calls that follow
        // take no table argument, so they act on the table opened here and must run between this
        // call and createTypeMetatable.
        SLua.LuaObject.getTypeTable(luaS, "C3036_GC_CITY_PRAISE");
        // CmdKey gets a null setter, so Lua cannot assign it, and false as its last flag. Every
        // other member here passes true, and their accessors all call checkSelf.
        SLua.LuaObject.addMember(luaS, "CmdKey", new LuaInterface.LuaCSFunction(get_CmdKey), null, false);
        // The string given to addMember is the name Lua scripts use, so it must match the field
        // the paired getter and setter touch. Renaming one side alone breaks the link.
        SLua.LuaObject.addMember(luaS, "status", new LuaInterface.LuaCSFunction(get_status), new LuaInterface.LuaCSFunction(set_status), true);
        SLua.LuaObject.addMember(luaS, "praiseVal", new LuaInterface.LuaCSFunction(get_praiseVal), new LuaInterface.LuaCSFunction(set_praiseVal), true);
        SLua.LuaObject.addMember(luaS, "isPraise", new LuaInterface.LuaCSFunction(get_isPraise), new LuaInterface.LuaCSFunction(set_isPraise), true);
        SLua.LuaObject.addMember(luaS, "praiseCount", new LuaInterface.LuaCSFunction(get_praiseCount), new LuaInterface.LuaCSFunction(set_praiseCount), true);
        SLua.LuaObject.addMember(luaS, "diamond", new LuaInterface.LuaCSFunction(get_diamond), new LuaInterface.LuaCSFunction(set_diamond), true);
        SLua.LuaObject.addMember(luaS, "tili", new LuaInterface.LuaCSFunction(get_tili), new LuaInterface.LuaCSFunction(set_tili), true);
        // Runs last, after every member is on the table. It binds the constructor callback and the
        // wrapped C# type, and names Net.Package.ProtocolBase as the parent type that all five
        // protocol classes here share.
        SLua.LuaObject.createTypeMetatable(luaS, new LuaInterface.LuaCSFunction(constructor), typeof(C3036_GC_CITY_PRAISE), typeof(Net.Package.ProtocolBase));
    }
}

/// <summary>
/// Wraps C3036_GC_CITY_REVENUE in the same shape: status as Int16, and cityId and index as Int32.
/// </summary>
public class Lua_C3036_GC_CITY_REVENUE : SLua.LuaObject
{
    public Lua_C3036_GC_CITY_REVENUE()
    {
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr luaS)
    {
        try
        {
            // Creates an empty C3036_GC_CITY_REVENUE. Its fields stay at whatever values its own
            // constructor sets until Lua assigns them.
            var o = new C3036_GC_CITY_REVENUE();
            SLua.LuaObject.pushValue(luaS, o);
            return (1);
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(luaS, e.ToString());
            // As in every callback here, the 0 after luaL_error matches the fact that nothing was
            // pushed.
            return (0);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_CmdKey(System.IntPtr luaS)
    {
        try
        {
            // Each of the five wrappers pushes a different literal here, so copying a wrapper for
            // a new class means replacing this value as well.
            SLua.LuaObject.pushValue(luaS, (System.Int32)30361040);
            return (1);
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(luaS, e.ToString());
            return (0);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_status(System.IntPtr luaS)
    {
        try
        {
            C3036_GC_CITY_REVENUE self = (C3036_GC_CITY_REVENUE)SLua.LuaObject.checkSelf(luaS);
            // status is an Int16 in every wrapper of this document, so Lua code can treat the
            // field the same way across all five classes.
            SLua.LuaObject.pushValue(luaS, (System.Int16)self.status);
            return (1);
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(luaS, e.ToString());
            return (0);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_status(System.IntPtr luaS)
    {
        try
        {
            C3036_GC_CITY_REVENUE self = (C3036_GC_CITY_REVENUE)SLua.LuaObject.checkSelf(luaS);
            System.Int16 v;
            // The value from index 2 must convert to Int16. If it cannot, the error is raised
            // before self.status changes.
            SLua.LuaObject.checkType(luaS, 2, out v);
            self.status = v;
            return (0);
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(luaS, e.ToString());
            return (0);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_cityId(System.IntPtr luaS)
    {
        try
        {
            C3036_GC_CITY_REVENUE self = (C3036_GC_CITY_REVENUE)SLua.LuaObject.checkSelf(luaS);
            // cityId is pushed as an Int32 read from the object at index 1.
            SLua.LuaObject.pushValue(luaS, (System.Int32)self.cityId);
            return (1);
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(luaS, e.ToString());
            return (0);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_cityId(System.IntPtr luaS)
    {
        try
        {
            C3036_GC_CITY_REVENUE self = (C3036_GC_CITY_REVENUE)SLua.LuaObject.checkSelf(luaS);
            System.Int32 v;
            SLua.LuaObject.checkType(luaS, 2, out v);
            // Replaces cityId with the Int32 from index 2. For obj.cityId = 7, the field becomes 7
            // and no result is returned.
            self.cityId = v;
            return (0);
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(luaS, e.ToString());
            return (0);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_index(System.IntPtr luaS)
    {
        try
        {
            C3036_GC_CITY_REVENUE self = (C3036_GC_CITY_REVENUE)SLua.LuaObject.checkSelf(luaS);
            // The field named index is pushed as an Int32. From Lua it is reached as obj.index,
            // because reg registers it under that exact string.
            SLua.LuaObject.pushValue(luaS, (System.Int32)self.index);
            return (1);
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(luaS, e.ToString());
            return (0);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_index(System.IntPtr luaS)
    {
        try
        {
            C3036_GC_CITY_REVENUE self = (C3036_GC_CITY_REVENUE)SLua.LuaObject.checkSelf(luaS);
            System.Int32 v;
            SLua.LuaObject.checkType(luaS, 2, out v);
            // Writes index with no bounds check, so any Int32 that Lua passes is stored.
            self.index = v;
            return (0);
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(luaS, e.ToString());
            return (0);
        }
    }

    public static void reg(System.IntPtr luaS)
    {
        // Opens the type table under the exact class name that Lua code uses to reach this type.
        SLua.LuaObject.getTypeTable(luaS, "C3036_GC_CITY_REVENUE");
        // CmdKey is registered read-only with the false flag, as in the other wrappers.
        SLua.LuaObject.addMember(luaS, "CmdKey", new LuaInterface.LuaCSFunction(get_CmdKey), null, false);
        SLua.LuaObject.addMember(luaS, "status", new LuaInterface.LuaCSFunction(get_status), new LuaInterface.LuaCSFunction(set_status), true);
        // cityId and index each pair a getter with a setter and pass true, as every field member
        // does here.
        SLua.LuaObject.addMember(luaS, "cityId", new LuaInterface.LuaCSFunction(get_cityId), new LuaInterface.LuaCSFunction(set_cityId), true);
        SLua.LuaObject.addMember(luaS, "index", new LuaInterface.LuaCSFunction(get_index), new LuaInterface.LuaCSFunction(set_index), true);
        // Binding the metatable last keeps the member list complete at the moment the type is
        // finalised.
        SLua.LuaObject.createTypeMetatable(luaS, new LuaInterface.LuaCSFunction(constructor), typeof(C3036_GC_CITY_REVENUE), typeof(Net.Package.ProtocolBase));
    }
}

/// <summary>
/// Wraps C3036_GC_CITY_SWEEP, which has scalar fields plus citySweepList, an array of listCitySweep
/// elements.
/// </summary>
public class Lua_C3036_GC_CITY_SWEEP : SLua.LuaObject
{
    public Lua_C3036_GC_CITY_SWEEP()
    {
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr luaS)
    {
        try
        {
            // Creates an empty C3036_GC_CITY_SWEEP for Lua to fill.
            var o = new C3036_GC_CITY_SWEEP();
            SLua.LuaObject.pushValue(luaS, o);
            return (1);
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(luaS, e.ToString());
            return (0);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_CmdKey(System.IntPtr luaS)
    {
        try
        {
            // Fixed CmdKey literal for this class, pushed without looking at any instance.
            SLua.LuaObject.pushValue(luaS, (System.Int32)30361009);
            return (1);
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(luaS, e.ToString());
            return (0);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_status(System.IntPtr luaS)
    {
        try
        {
            C3036_GC_CITY_SWEEP self = (C3036_GC_CITY_SWEEP)SLua.LuaObject.checkSelf(luaS);
            // Same Int16 status pattern as the other wrappers.
            SLua.LuaObject.pushValue(luaS, (System.Int16)self.status);
            return (1);
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(luaS, e.ToString());
            return (0);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_status(System.IntPtr luaS)
    {
        try
        {
            C3036_GC_CITY_SWEEP self = (C3036_GC_CITY_SWEEP)SLua.LuaObject.checkSelf(luaS);
            System.Int16 v;
            SLua.LuaObject.checkType(luaS, 2, out v);
            self.status = v;
            return (0);
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(luaS, e.ToString());
            return (0);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_city(System.IntPtr luaS)
    {
        try
        {
            C3036_GC_CITY_SWEEP self = (C3036_GC_CITY_SWEEP)SLua.LuaObject.checkSelf(luaS);
            // city is an Int32 here, while times in the same class is an Int16. Each getter and
            // its setter must keep the same width.
            SLua.LuaObject.pushValue(luaS, (System.Int32)self.city);
            return (1);
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(luaS, e.ToString());
            return (0);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_city(System.IntPtr luaS)
    {
        try
        {
            C3036_GC_CITY_SWEEP self = (C3036_GC_CITY_SWEEP)SLua.LuaObject.checkSelf(luaS);
            System.Int32 v;
            SLua.LuaObject.checkType(luaS, 2, out v);
            // Stores the Int32 from index 2 into city only after both conversions have succeeded.
            self.city = v;
            return (0);
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(luaS, e.ToString());
            return (0);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_times(System.IntPtr luaS)
    {
        try
        {
            C3036_GC_CITY_SWEEP self = (C3036_GC_CITY_SWEEP)SLua.LuaObject.checkSelf(luaS);
            // times is pushed through the Int16 overload, matching the Int16 that set_times reads.
            SLua.LuaObject.pushValue(luaS, (System.Int16)self.times);
            return (1);
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(luaS, e.ToString());
            return (0);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_times(System.IntPtr luaS)
    {
        try
        {
            C3036_GC_CITY_SWEEP self = (C3036_GC_CITY_SWEEP)SLua.LuaObject.checkSelf(luaS);
            System.Int16 v;
            SLua.LuaObject.checkType(luaS, 2, out v);
            // For obj.times = 2 the field becomes 2 and the callback returns 0.
            self.times = v;
            return (0);
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(luaS, e.ToString());
            return (0);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_citySweepList(System.IntPtr luaS)
    {
        try
        {
            C3036_GC_CITY_SWEEP self = (C3036_GC_CITY_SWEEP)SLua.LuaObject.checkSelf(luaS);
            // The cast to object[] uses array covariance, which compiles only because
            // listCitySweep is a reference type, to pick pushValue's object-array overload. Lua
            // receives an array value holding the listCitySweep elements.
            SLua.LuaObject.pushValue(luaS, (object[])self.citySweepList);
            return (1);
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(luaS, e.ToString());
            return (0);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_citySweepList(System.IntPtr luaS)
    {
        try
        {
            C3036_GC_CITY_SWEEP self = (C3036_GC_CITY_SWEEP)SLua.LuaObject.checkSelf(luaS);
            listCitySweep[] v;
            // The setter reads index 2 as a listCitySweep array, so Lua must pass a value that
            // checkType can convert to that element type. If it cannot, the failure comes before
            // the assignment and the old array stays in place.
            SLua.LuaObject.checkType(luaS, 2, out v);
            // The whole array reference is replaced at once; no element is merged with or appended
            // to the previous list.
            self.citySweepList = v;
            return (0);
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(luaS, e.ToString());
            return (0);
        }
    }

    public static void reg(System.IntPtr luaS)
    {
        // Opens the type table under the C3036_GC_CITY_SWEEP name.
        SLua.LuaObject.getTypeTable(luaS, "C3036_GC_CITY_SWEEP");
        SLua.LuaObject.addMember(luaS, "CmdKey", new LuaInterface.LuaCSFunction(get_CmdKey), null, false);
        SLua.LuaObject.addMember(luaS, "status", new LuaInterface.LuaCSFunction(get_status), new LuaInterface.LuaCSFunction(set_status), true);
        SLua.LuaObject.addMember(luaS, "city", new LuaInterface.LuaCSFunction(get_city), new LuaInterface.LuaCSFunction(set_city), true);
        SLua.LuaObject.addMember(luaS, "times", new LuaInterface.LuaCSFunction(get_times), new LuaInterface.LuaCSFunction(set_times), true);
        // citySweepList is registered with both accessors, so Lua can read the array and also
        // replace it as a whole.
        SLua.LuaObject.addMember(luaS, "citySweepList", new LuaInterface.LuaCSFunction(get_citySweepList), new LuaInterface.LuaCSFunction(set_citySweepList), true);
        // Finalises the type only after all four data members and CmdKey are on the table.
        SLua.LuaObject.createTypeMetatable(luaS, new LuaInterface.LuaCSFunction(constructor), typeof(C3036_GC_CITY_SWEEP), typeof(Net.Package.ProtocolBase));
    }
}

/// <summary>
/// Wraps C3036_GC_EMBATTLE, which exposes status and a single Int32 field, sword.
/// </summary>
public class Lua_C3036_GC_EMBATTLE : SLua.LuaObject
{
    public Lua_C3036_GC_EMBATTLE()
    {
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr luaS)
    {
        try
        {
            // Creates an empty C3036_GC_EMBATTLE and hands it to Lua as the one result.
            var o = new C3036_GC_EMBATTLE();
            SLua.LuaObject.pushValue(luaS, o);
            return (1);
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(luaS, e.ToString());
            return (0);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_CmdKey(System.IntPtr luaS)
    {
        try
        {
            // Fixed CmdKey literal for this class; it never depends on the object at index 1.
            SLua.LuaObject.pushValue(luaS, (System.Int32)30361060);
            return (1);
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(luaS, e.ToString());
            return (0);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_status(System.IntPtr luaS)
    {
        try
        {
            C3036_GC_EMBATTLE self = (C3036_GC_EMBATTLE)SLua.LuaObject.checkSelf(luaS);
            // Pushes status as Int16, matching set_status below.
            SLua.LuaObject.pushValue(luaS, (System.Int16)self.status);
            return (1);
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(luaS, e.ToString());
            return (0);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_status(System.IntPtr luaS)
    {
        try
        {
            C3036_GC_EMBATTLE self = (C3036_GC_EMBATTLE)SLua.LuaObject.checkSelf(luaS);
            System.Int16 v;
            SLua.LuaObject.checkType(luaS, 2, out v);
            // Stores the converted Int16 only after checkSelf and checkType have both succeeded.
            self.status = v;
            return (0);
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(luaS, e.ToString());
            return (0);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_sword(System.IntPtr luaS)
    {
        try
        {
            C3036_GC_EMBATTLE self = (C3036_GC_EMBATTLE)SLua.LuaObject.checkSelf(luaS);
            // sword is pushed as an Int32. For a message whose sword is 1200, Lua sees 1200 and
            // the callback returns 1.
            SLua.LuaObject.pushValue(luaS, (System.Int32)self.sword);
            return (1);
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(luaS, e.ToString());
            return (0);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_sword(System.IntPtr luaS)
    {
        try
        {
            C3036_GC_EMBATTLE self = (C3036_GC_EMBATTLE)SLua.LuaObject.checkSelf(luaS);
            System.Int32 v;
            SLua.LuaObject.checkType(luaS, 2, out v);
            // Overwrites sword with the Int32 from index 2, with no range check in this wrapper.
            self.sword = v;
            return (0);
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(luaS, e.ToString());
            return (0);
        }
    }

    public static void reg(System.IntPtr luaS)
    {
        // Registration follows the same order as the other wrappers: table, then members, then
        // metatable.
        SLua.LuaObject.getTypeTable(luaS, "C3036_GC_EMBATTLE");
        SLua.LuaObject.addMember(luaS, "CmdKey", new LuaInterface.LuaCSFunction(get_CmdKey), null, false);
        SLua.LuaObject.addMember(luaS, "status", new LuaInterface.LuaCSFunction(get_status), new LuaInterface.LuaCSFunction(set_status), true);
        // sword is the only field beyond status and CmdKey that this wrapper registers.
        SLua.LuaObject.addMember(luaS, "sword", new LuaInterface.LuaCSFunction(get_sword), new LuaInterface.LuaCSFunction(set_sword), true);
        // Finalises C3036_GC_EMBATTLE with the shared ProtocolBase parent.
        SLua.LuaObject.createTypeMetatable(luaS, new LuaInterface.LuaCSFunction(constructor), typeof(C3036_GC_EMBATTLE), typeof(Net.Package.ProtocolBase));
    }
}

/// <summary>
/// Wraps C3036_GC_EXPLORE, which exposes status and an Int32 field, id.
/// </summary>
public class Lua_C3036_GC_EXPLORE : SLua.LuaObject
{
    public Lua_C3036_GC_EXPLORE()
    {
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr luaS)
    {
        try
        {
            // Creates an empty C3036_GC_EXPLORE for Lua.
            var o = new C3036_GC_EXPLORE();
            SLua.LuaObject.pushValue(luaS, o);
            return (1);
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(luaS, e.ToString());
            return (0);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_CmdKey(System.IntPtr luaS)
    {
        try
        {
            // Fixed CmdKey literal for this class, separate from the id field below and never read
            // from the instance.
            SLua.LuaObject.pushValue(luaS, (System.Int32)30361004);
            return (1);
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(luaS, e.ToString());
            return (0);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_status(System.IntPtr luaS)
    {
        try
        {
            C3036_GC_EXPLORE self = (C3036_GC_EXPLORE)SLua.LuaObject.checkSelf(luaS);
            // Int16 status, as in each wrapper here.
            SLua.LuaObject.pushValue(luaS, (System.Int16)self.status);
            return (1);
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(luaS, e.ToString());
            return (0);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_status(System.IntPtr luaS)
    {
        try
        {
            C3036_GC_EXPLORE self = (C3036_GC_EXPLORE)SLua.LuaObject.checkSelf(luaS);
            System.Int16 v;
            SLua.LuaObject.checkType(luaS, 2, out v);
            // An Int16 that cannot be read from index 2 raises a Lua error before status changes.
            self.status = v;
            return (0);
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(luaS, e.ToString());
            return (0);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_id(System.IntPtr luaS)
    {
        try
        {
            C3036_GC_EXPLORE self = (C3036_GC_EXPLORE)SLua.LuaObject.checkSelf(luaS);
            // id is pushed as an Int32 read from the object at index 1.
            SLua.LuaObject.pushValue(luaS, (System.Int32)self.id);
            return (1);
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(luaS, e.ToString());
            return (0);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_id(System.IntPtr luaS)
    {
        try
        {
            C3036_GC_EXPLORE self = (C3036_GC_EXPLORE)SLua.LuaObject.checkSelf(luaS);
            System.Int32 v;
            SLua.LuaObject.checkType(luaS, 2, out v);
            // For obj.id = 9 the field becomes 9, and the return value of 0 tells Lua that nothing
            // was pushed.
            self.id = v;
            return (0);
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(luaS, e.ToString());
            return (0);
        }
    }

    public static void reg(System.IntPtr luaS)
    {
        // Opens the C3036_GC_EXPLORE type table before any member is added.
        SLua.LuaObject.getTypeTable(luaS, "C3036_GC_EXPLORE");
        SLua.LuaObject.addMember(luaS, "CmdKey", new LuaInterface.LuaCSFunction(get_CmdKey), null, false);
        SLua.LuaObject.addMember(luaS, "status", new LuaInterface.LuaCSFunction(get_status), new LuaInterface.LuaCSFunction(set_status), true);
        // id is registered under the same string the accessors serve, with both a getter and a
        // setter.
        SLua.LuaObject.addMember(luaS, "id", new LuaInterface.LuaCSFunction(get_id), new LuaInterface.LuaCSFunction(set_id), true);
        // Closes the registration by binding the constructor, the wrapped type and the
        // ProtocolBase parent.
        SLua.LuaObject.createTypeMetatable(luaS, new LuaInterface.LuaCSFunction(constructor), typeof(C3036_GC_EXPLORE), typeof(Net.Package.ProtocolBase));
    }
}
