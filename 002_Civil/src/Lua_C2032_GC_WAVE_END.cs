/*
 * Makes C2032_GC_WAVE_END usable from Lua with SLua. Lua can construct the message, read the
 * constant CmdKey, and get or set status and wave. Setters take the object from stack index 1 and
 * the new value from index 2. Every callback catches exceptions and raises them as Lua errors, so
 * failures such as a wrong argument type surface on the Lua side.
 */
using System;
using LuaInterface;
using SLua;
using Net.Package;

public class Lua_C2032_GC_WAVE_END : LuaObject
{
    /// <summary>
    /// No arguments are read. The new object gets default field values and is handed to Lua as the
    /// single result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            object created = new C2032_GC_WAVE_END();
            pushValue(l, created);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_CmdKey(IntPtr l)
    {
        try
        {
            pushValue(l, C2032_GC_WAVE_END.CmdKey);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_status(IntPtr l)
    {
        try
        {
            var self = (C2032_GC_WAVE_END)checkSelf(l);
            pushValue(l, self.status);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_status(IntPtr l)
    {
        try
        {
            var self = (C2032_GC_WAVE_END)checkSelf(l);
            Int16 value;
            // checkType fills value from index 2 before anything is assigned, so the field is
            // written only once a value has been read.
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
    public static int get_wave(IntPtr l)
    {
        try
        {
            var self = (C2032_GC_WAVE_END)checkSelf(l);
            pushValue(l, self.wave);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_wave(IntPtr l)
    {
        try
        {
            var self = (C2032_GC_WAVE_END)checkSelf(l);
            Int32 value;
            checkType(l, 2, out value);
            self.wave = value;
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
        // getTypeTable has to run first, because the addMember calls below add to the table it
        // supplies.
        getTypeTable(l, "C2032_GC_WAVE_END");
        addMember(l, "CmdKey", get_CmdKey, null, false);
        addMember(l, "status", get_status, set_status, true);
        addMember(l, "wave", get_wave, set_wave, true);
        createTypeMetatable(l, constructor, typeof(C2032_GC_WAVE_END), typeof(ProtocolBase));
    }
}
