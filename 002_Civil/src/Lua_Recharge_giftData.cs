/*
 * Exposes Recharge_giftData to Lua scripts through SLua. reg fills a Lua type table with the
 * static callbacks below, and scripts then use those entries to create instances, call Read and
 * Write, and get or set each field. Each callback receives the raw Lua state pointer and returns
 * how many values it pushed back onto the Lua stack. Instance callbacks take the target object
 * from stack slot 1 and any argument or new value from slot 2. Every callback catches exceptions
 * and raises them as Lua errors. reg must keep its order: open the type table, add members, then
 * create the metatable.
 */
using System;
using SLua;
using LuaInterface;

/// <summary>
/// Carries no fields. Apart from the empty constructor, every member is static and works only on
/// the Lua stack and on the Recharge_giftData instance found there.
/// </summary>
public class Lua_Recharge_giftData : LuaObject
{
    /// <summary>
    /// Only chains to LuaObject; none of the static callbacks below need an instance of this
    /// wrapper class.
    /// </summary>
    public Lua_Recharge_giftData()
        : base()
    {
    }

    /// <summary>
    /// The attribute marks the static method as a LuaCSFunction callback, so it can still be handed
    /// to the native Lua runtime as a function pointer under ahead-of-time compilation. Lua reaches
    /// this one by calling the type, for example Recharge_giftData(). Any arguments are ignored, a
    /// new object is built with the parameterless constructor, and exactly one value is returned.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        // Wrapping the body stops a managed exception from propagating out of a native callback;
        // the catch turns it into a Lua error instead.
        try
        {
            Recharge_giftData o = new Recharge_giftData();
            LuaObject.pushValue(l, o);
            // The 1 tells Lua that one value, the new object, is waiting on the stack.
            return 1;
        }
        catch (Exception e)
        {
            // e.ToString() carries the exception type, message and managed stack trace, so the
            // script-side error text shows where the C# call failed. The return 0 that follows
            // reports no results.
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Script form obj:Read(data): the colon syntax puts obj in slot 1 and data in slot 2. Nothing
    /// is pushed, so the method returns 0.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int Read(IntPtr l)
    {
        try
        {
            // checkSelf fetches the object at slot 1. If that object is some other type, the
            // explicit cast throws InvalidCastException, which the catch reports as a Lua error.
            Recharge_giftData self = (Recharge_giftData)checkSelf(l);
            ReadData arg0;
            // If slot 2 does not convert to ReadData, checkType throws before self.Read is
            // reached, so the object is not touched.
            checkType<ReadData>(l, 2, out arg0);
            self.Read(arg0);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Script form obj:Write(data). It mirrors Read, with slot 2 converted to WriteData instead.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int Write(IntPtr l)
    {
        try
        {
            Recharge_giftData self = (Recharge_giftData)checkSelf(l);
            WriteData arg0;
            checkType<WriteData>(l, 2, out arg0);
            // Anything Write places into arg0 stays in that managed object, and nothing comes back
            // on the stack. The script has to keep its own reference to the argument to use it
            // afterwards.
            self.Write(arg0);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Runs for reads such as local n = g.maxPushCount. It pushes the current Int32 value and
    /// returns 1.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_maxPushCount(IntPtr l)
    {
        try
        {
            Recharge_giftData self = (Recharge_giftData)checkSelf(l);
            LuaObject.pushValue(l, self.maxPushCount);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Runs for assignments such as g.maxPushCount = 5. The stack holds g at slot 1 and 5 at slot
    /// 2; checkType converts 5 to Int32, the field becomes 5, and 0 results are returned.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_maxPushCount(IntPtr l)
    {
        try
        {
            Recharge_giftData self = (Recharge_giftData)checkSelf(l);
            System.Int32 v;
            // If slot 2 is not convertible to Int32, checkType throws. The assignment below is
            // then skipped and the field keeps its old value.
            checkType(l, 2, out v);
            self.maxPushCount = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// The field is exposed under its exact C# name, double underscore included, so scripts must
    /// write g.__giftDesc. It is a separate member from giftDesc, with its own getter and setter.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get___giftDesc(IntPtr l)
    {
        try
        {
            Recharge_giftData self = (Recharge_giftData)checkSelf(l);
            LuaObject.pushValue(l, self.__giftDesc);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// String setter: the value from slot 2 is stored as given, with no length or content check in
    /// this path.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set___giftDesc(IntPtr l)
    {
        try
        {
            Recharge_giftData self = (Recharge_giftData)checkSelf(l);
            System.String v;
            checkType(l, 2, out v);
            self.__giftDesc = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Pushes panelType as a Lua number and returns 1.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_panelType(IntPtr l)
    {
        try
        {
            Recharge_giftData self = (Recharge_giftData)checkSelf(l);
            LuaObject.pushValue(l, self.panelType);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Uses the same Int32 conversion as set_maxPushCount. A failed conversion leaves panelType
    /// unchanged.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_panelType(IntPtr l)
    {
        try
        {
            Recharge_giftData self = (Recharge_giftData)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.panelType = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Returns the stored string to Lua without any change.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_font_site(IntPtr l)
    {
        try
        {
            Recharge_giftData self = (Recharge_giftData)checkSelf(l);
            LuaObject.pushValue(l, self.font_site);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Replaces font_site with the string found in slot 2.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_font_site(IntPtr l)
    {
        try
        {
            Recharge_giftData self = (Recharge_giftData)checkSelf(l);
            System.String v;
            checkType(l, 2, out v);
            self.font_site = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Reads gapDay as a number. The Int32 field bounds it to the 32-bit signed range.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_gapDay(IntPtr l)
    {
        try
        {
            Recharge_giftData self = (Recharge_giftData)checkSelf(l);
            LuaObject.pushValue(l, self.gapDay);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// For g.gapDay = 3, slot 2 holds 3, the field becomes 3, and the callback returns 0 because an
    /// assignment yields nothing to Lua.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_gapDay(IntPtr l)
    {
        try
        {
            Recharge_giftData self = (Recharge_giftData)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.gapDay = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Pushes the current vipLevel and returns 1.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_vipLevel(IntPtr l)
    {
        try
        {
            Recharge_giftData self = (Recharge_giftData)checkSelf(l);
            LuaObject.pushValue(l, self.vipLevel);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Stores an Int32 from slot 2. No range is enforced here, so zero or negative values are
    /// accepted as given.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_vipLevel(IntPtr l)
    {
        try
        {
            Recharge_giftData self = (Recharge_giftData)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.vipLevel = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Returns bgName exactly as stored.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_bgName(IntPtr l)
    {
        try
        {
            Recharge_giftData self = (Recharge_giftData)checkSelf(l);
            LuaObject.pushValue(l, self.bgName);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Overwrites bgName with the string from slot 2.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_bgName(IntPtr l)
    {
        try
        {
            Recharge_giftData self = (Recharge_giftData)checkSelf(l);
            System.String v;
            checkType(l, 2, out v);
            self.bgName = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Pushes icon as a string and returns one result.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_icon(IntPtr l)
    {
        try
        {
            Recharge_giftData self = (Recharge_giftData)checkSelf(l);
            LuaObject.pushValue(l, self.icon);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Assigns icon from slot 2. Validation is limited to the type conversion in checkType.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_icon(IntPtr l)
    {
        try
        {
            Recharge_giftData self = (Recharge_giftData)checkSelf(l);
            System.String v;
            checkType(l, 2, out v);
            self.icon = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Exposed under its double-underscore name, separate from giftInfo, which has its own pair of
    /// callbacks further down.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get___giftInfo(IntPtr l)
    {
        try
        {
            Recharge_giftData self = (Recharge_giftData)checkSelf(l);
            LuaObject.pushValue(l, self.__giftInfo);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Writes only __giftInfo; giftInfo is not touched by this setter.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set___giftInfo(IntPtr l)
    {
        try
        {
            Recharge_giftData self = (Recharge_giftData)checkSelf(l);
            System.String v;
            checkType(l, 2, out v);
            self.__giftInfo = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Pushes the targets string unchanged.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_targets(IntPtr l)
    {
        try
        {
            Recharge_giftData self = (Recharge_giftData)checkSelf(l);
            LuaObject.pushValue(l, self.targets);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Replaces targets with the slot 2 string. The value is stored as one string, and nothing here
    /// splits or parses it.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_targets(IntPtr l)
    {
        try
        {
            Recharge_giftData self = (Recharge_giftData)checkSelf(l);
            System.String v;
            checkType(l, 2, out v);
            self.targets = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Exposed under its double-underscore name, separate from giftName.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get___giftName(IntPtr l)
    {
        try
        {
            Recharge_giftData self = (Recharge_giftData)checkSelf(l);
            LuaObject.pushValue(l, self.__giftName);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Writes only __giftName; giftName keeps its value.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set___giftName(IntPtr l)
    {
        try
        {
            Recharge_giftData self = (Recharge_giftData)checkSelf(l);
            System.String v;
            checkType(l, 2, out v);
            self.__giftName = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Pushes id as a Lua number and returns 1.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_id(IntPtr l)
    {
        try
        {
            Recharge_giftData self = (Recharge_giftData)checkSelf(l);
            LuaObject.pushValue(l, self.id);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Assigns id from slot 2. Nothing here checks for duplicates or zero; the Int32 is stored as
    /// given.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_id(IntPtr l)
    {
        try
        {
            Recharge_giftData self = (Recharge_giftData)checkSelf(l);
            System.Int32 v;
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

    /// <summary>
    /// Pushes the level field.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_level(IntPtr l)
    {
        try
        {
            Recharge_giftData self = (Recharge_giftData)checkSelf(l);
            LuaObject.pushValue(l, self.level);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Stores level after the Int32 conversion, following the same failure behaviour as the other
    /// Int32 setters.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_level(IntPtr l)
    {
        try
        {
            Recharge_giftData self = (Recharge_giftData)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.level = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Pushes existTime as a Lua number.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_existTime(IntPtr l)
    {
        try
        {
            Recharge_giftData self = (Recharge_giftData)checkSelf(l);
            LuaObject.pushValue(l, self.existTime);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Assigns existTime from slot 2 without any unit conversion or range check.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_existTime(IntPtr l)
    {
        try
        {
            Recharge_giftData self = (Recharge_giftData)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.existTime = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Pushes the type field. In scripts it is reached as g.type, a plain table key.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_type(IntPtr l)
    {
        try
        {
            Recharge_giftData self = (Recharge_giftData)checkSelf(l);
            LuaObject.pushValue(l, self.type);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Stores an Int32 into type; conversion failure raises a Lua error and leaves the field as it
    /// was.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_type(IntPtr l)
    {
        try
        {
            Recharge_giftData self = (Recharge_giftData)checkSelf(l);
            System.Int32 v;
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

    /// <summary>
    /// Pushes goodsId.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_goodsId(IntPtr l)
    {
        try
        {
            Recharge_giftData self = (Recharge_giftData)checkSelf(l);
            LuaObject.pushValue(l, self.goodsId);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Assigns goodsId from slot 2.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_goodsId(IntPtr l)
    {
        try
        {
            Recharge_giftData self = (Recharge_giftData)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.goodsId = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// The plain-named counterpart of __giftDesc. Each of the two is read and written
    /// independently.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_giftDesc(IntPtr l)
    {
        try
        {
            Recharge_giftData self = (Recharge_giftData)checkSelf(l);
            LuaObject.pushValue(l, self.giftDesc);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Writes giftDesc only; __giftDesc is unaffected.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_giftDesc(IntPtr l)
    {
        try
        {
            Recharge_giftData self = (Recharge_giftData)checkSelf(l);
            System.String v;
            checkType(l, 2, out v);
            self.giftDesc = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Pushes giftInfo, which is distinct from __giftInfo.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_giftInfo(IntPtr l)
    {
        try
        {
            Recharge_giftData self = (Recharge_giftData)checkSelf(l);
            LuaObject.pushValue(l, self.giftInfo);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Writes giftInfo only.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_giftInfo(IntPtr l)
    {
        try
        {
            Recharge_giftData self = (Recharge_giftData)checkSelf(l);
            System.String v;
            checkType(l, 2, out v);
            self.giftInfo = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Pushes giftName, which is distinct from __giftName.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_giftName(IntPtr l)
    {
        try
        {
            Recharge_giftData self = (Recharge_giftData)checkSelf(l);
            LuaObject.pushValue(l, self.giftName);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Writes giftName only. This is the last field setter registered in reg.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_giftName(IntPtr l)
    {
        try
        {
            Recharge_giftData self = (Recharge_giftData)checkSelf(l);
            System.String v;
            checkType(l, 2, out v);
            self.giftName = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Builds the Lua-side type for Recharge_giftData on state l. Until it has run, scripts cannot
    /// construct the type or reach any of the members above.
    /// </summary>
    public static void reg(IntPtr l)
    {
        // Must come first: it opens the type table named Recharge_giftData, which every following
        // addMember call fills in.
        getTypeTable(l, "Recharge_giftData");
        // A method entry takes the callback's own method name, so scripts call these as obj:Read
        // and obj:Write.
        addMember(l, Read);
        addMember(l, Write);
        // Each property entry pairs the script-visible name with its getter and setter. The true
        // flag registers it as an instance member, reached through an object rather than the type.
        // The string, not the callback name, is what scripts must write.
        addMember(l, "maxPushCount", get_maxPushCount, set_maxPushCount, true);
        // Both __giftDesc and giftDesc are registered, so scripts see two distinct members. The
        // same holds for the __giftInfo/giftInfo and __giftName/giftName pairs.
        addMember(l, "__giftDesc", get___giftDesc, set___giftDesc, true);
        addMember(l, "panelType", get_panelType, set_panelType, true);
        addMember(l, "font_site", get_font_site, set_font_site, true);
        addMember(l, "gapDay", get_gapDay, set_gapDay, true);
        addMember(l, "vipLevel", get_vipLevel, set_vipLevel, true);
        addMember(l, "bgName", get_bgName, set_bgName, true);
        addMember(l, "icon", get_icon, set_icon, true);
        addMember(l, "__giftInfo", get___giftInfo, set___giftInfo, true);
        addMember(l, "targets", get_targets, set_targets, true);
        addMember(l, "__giftName", get___giftName, set___giftName, true);
        addMember(l, "id", get_id, set_id, true);
        addMember(l, "level", get_level, set_level, true);
        addMember(l, "existTime", get_existTime, set_existTime, true);
        addMember(l, "type", get_type, set_type, true);
        addMember(l, "goodsId", get_goodsId, set_goodsId, true);
        addMember(l, "giftDesc", get_giftDesc, set_giftDesc, true);
        addMember(l, "giftInfo", get_giftInfo, set_giftInfo, true);
        addMember(l, "giftName", get_giftName, set_giftName, true);
        // Must run last: it closes the table, installs constructor as the function run when Lua
        // calls the type, and records DataBase as the parent type for members not listed here.
        createTypeMetatable(l, constructor, typeof(Recharge_giftData), typeof(DataBase));
    }
}
