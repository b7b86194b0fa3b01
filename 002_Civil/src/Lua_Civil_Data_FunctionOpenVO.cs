/*
 * Binds Civil.Data.FunctionOpenVO to Lua through SLua with a constructor, the GetState,
 * NotOpenTips, Initialize, ParseXml and Dispose methods, and a set of properties. GetState and
 * NotOpenTips take an EFunctions value from Lua and return a bool and a string respectively.
 * Functions, CachedOpenFunctions, ID, type and info can be read and written, while conditionLevel,
 * conditionTaskId, conditionVipLevel and Open get no setter. Each wrapper takes the instance from
 * stack slot 1 and any argument from slot 2, and turns exceptions into Lua errors. reg must run
 * before scripts use the type, and it ends by creating the metatable with IDispose as the parent
 * type.
 */
using LuaInterface;
using SLua;
using System;

public class Lua_Civil_Data_FunctionOpenVO : LuaObject
{
    public Lua_Civil_Data_FunctionOpenVO()
    {
    }

    /// <summary>
    /// Creates a new FunctionOpenVO with its parameterless constructor and pushes it as the single
    /// result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            Civil.Data.FunctionOpenVO o = new Civil.Data.FunctionOpenVO();
            pushValue(l, o);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int GetState(IntPtr l)
    {
        try
        {
            // Slot 1 holds the instance.
            Civil.Data.FunctionOpenVO self = (Civil.Data.FunctionOpenVO)checkSelf(l);
            Civil.Data.EFunctions value;
            // Slot 2 holds the EFunctions value, which Lua passes as a plain number. checkEnum
            // converts it back to the enum before it reaches GetState.
            checkEnum(l, 2, out value);
            bool ret = self.GetState(value);
            // The bool from GetState is pushed, and the method returns 1 so Lua gets exactly that
            // one value.
            pushValue(l, ret);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int NotOpenTips(IntPtr l)
    {
        try
        {
            Civil.Data.FunctionOpenVO self = (Civil.Data.FunctionOpenVO)checkSelf(l);
            Civil.Data.EFunctions value;
            // Uses the same argument layout as GetState: the instance in slot 1 and an EFunctions
            // number in slot 2.
            checkEnum(l, 2, out value);
            string ret = self.NotOpenTips(value);
            // The string from NotOpenTips is pushed as the single result.
            pushValue(l, ret);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Initialize(IntPtr l)
    {
        try
        {
            Civil.Data.FunctionOpenVO self = (Civil.Data.FunctionOpenVO)checkSelf(l);
            // Initialize takes nothing but the receiver and returns nothing to Lua, hence return
            // 0.
            self.Initialize();
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int ParseXml(IntPtr l)
    {
        try
        {
            Civil.Data.FunctionOpenVO self = (Civil.Data.FunctionOpenVO)checkSelf(l);
            // ParseXml is also called with only the receiver. Any exception it throws reaches the
            // script as a Lua error carrying the exception text.
            self.ParseXml();
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Dispose(IntPtr l)
    {
        try
        {
            Civil.Data.FunctionOpenVO self = (Civil.Data.FunctionOpenVO)checkSelf(l);
            bool arg0;
            // The bool argument is read from slot 2 and forwarded unchanged to Dispose(bool).
            checkType(l, 2, out arg0);
            self.Dispose(arg0);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_Functions(IntPtr l)
    {
        try
        {
            Civil.Data.FunctionOpenVO self = (Civil.Data.FunctionOpenVO)checkSelf(l);
            // The (object) cast selects the general object overload of pushValue, so the list is
            // pushed through that path rather than matched to a more specific overload.
            pushValue(l, (object)self.Functions);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_Functions(IntPtr l)
    {
        try
        {
            Civil.Data.FunctionOpenVO self = (Civil.Data.FunctionOpenVO)checkSelf(l);
            System.Collections.Generic.List<Civil.Data.FunctionOpenVO> v;
            // The new list is read from slot 2 as a List<FunctionOpenVO> and replaces the stored
            // reference.
            checkType(l, 2, out v);
            self.Functions = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_CachedOpenFunctions(IntPtr l)
    {
        try
        {
            Civil.Data.FunctionOpenVO self = (Civil.Data.FunctionOpenVO)checkSelf(l);
            // Uses the same (object) cast as get_Functions to choose the general pushValue
            // overload.
            pushValue(l, (object)self.CachedOpenFunctions);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_CachedOpenFunctions(IntPtr l)
    {
        try
        {
            Civil.Data.FunctionOpenVO self = (Civil.Data.FunctionOpenVO)checkSelf(l);
            System.Collections.Generic.List<Civil.Data.FunctionOpenVO> v;
            // Like set_Functions, this converts slot 2 to a List<FunctionOpenVO> and assigns it.
            checkType(l, 2, out v);
            self.CachedOpenFunctions = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_ID(IntPtr l)
    {
        try
        {
            Civil.Data.FunctionOpenVO self = (Civil.Data.FunctionOpenVO)checkSelf(l);
            pushValue(l, self.ID);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_ID(IntPtr l)
    {
        try
        {
            Civil.Data.FunctionOpenVO self = (Civil.Data.FunctionOpenVO)checkSelf(l);
            int v;
            // ID is converted from slot 2 to int before the assignment.
            checkType(l, 2, out v);
            self.ID = v;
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
            Civil.Data.FunctionOpenVO self = (Civil.Data.FunctionOpenVO)checkSelf(l);
            // type is a FunctionOpenVO.Type enum, so it is cast to int and pushed with pushEnum.
            // set_type reverses this with checkEnum.
            pushEnum(l, (int)self.type);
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
            Civil.Data.FunctionOpenVO self = (Civil.Data.FunctionOpenVO)checkSelf(l);
            Civil.Data.FunctionOpenVO.Type v;
            // checkEnum turns the number from slot 2 back into a FunctionOpenVO.Type before it is
            // stored.
            checkEnum(l, 2, out v);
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
    public static int get_info(IntPtr l)
    {
        try
        {
            Civil.Data.FunctionOpenVO self = (Civil.Data.FunctionOpenVO)checkSelf(l);
            pushValue(l, self.info);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_info(IntPtr l)
    {
        try
        {
            Civil.Data.FunctionOpenVO self = (Civil.Data.FunctionOpenVO)checkSelf(l);
            string v;
            // info is converted from slot 2 to a string.
            checkType(l, 2, out v);
            self.info = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_conditionLevel(IntPtr l)
    {
        try
        {
            Civil.Data.FunctionOpenVO self = (Civil.Data.FunctionOpenVO)checkSelf(l);
            // conditionLevel, conditionTaskId and conditionVipLevel have only getters here. reg
            // registers them with a null setter, so Lua can read them but cannot assign them
            // through this binding.
            pushValue(l, self.conditionLevel);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_conditionTaskId(IntPtr l)
    {
        try
        {
            Civil.Data.FunctionOpenVO self = (Civil.Data.FunctionOpenVO)checkSelf(l);
            pushValue(l, self.conditionTaskId);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_conditionVipLevel(IntPtr l)
    {
        try
        {
            Civil.Data.FunctionOpenVO self = (Civil.Data.FunctionOpenVO)checkSelf(l);
            pushValue(l, self.conditionVipLevel);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_Open(IntPtr l)
    {
        try
        {
            Civil.Data.FunctionOpenVO self = (Civil.Data.FunctionOpenVO)checkSelf(l);
            // Open is likewise read-only from Lua. The value pushed is whatever self.Open yields
            // at the moment the getter runs.
            pushValue(l, self.Open);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    public static void reg(IntPtr l)
    {
        getTypeTable(l, "Civil.Data.FunctionOpenVO");
        // Methods are added first, then properties. All of them go into the table that
        // getTypeTable left on the stack.
        addMember(l,  GetState);
        addMember(l,  NotOpenTips);
        addMember(l,  Initialize);
        addMember(l,  ParseXml);
        addMember(l,  Dispose);
        addMember(l, "Functions", get_Functions, set_Functions, true);
        addMember(l, "CachedOpenFunctions", get_CachedOpenFunctions, set_CachedOpenFunctions, true);
        addMember(l, "ID", get_ID, set_ID, true);
        addMember(l, "type", get_type, set_type, true);
        addMember(l, "info", get_info, set_info, true);
        // Passing null as the setter makes these four properties read-only from Lua.
        addMember(l, "conditionLevel", get_conditionLevel, null, true);
        addMember(l, "conditionTaskId", get_conditionTaskId, null, true);
        addMember(l, "conditionVipLevel", get_conditionVipLevel, null, true);
        addMember(l, "Open", get_Open, null, true);
        // createTypeMetatable must follow every addMember call. It wires constructor up for
        // Lua-side construction and names IDispose as the parent type.
        createTypeMetatable(l, constructor, typeof(Civil.Data.FunctionOpenVO), typeof(IDispose));
    }
}
