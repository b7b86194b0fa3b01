/*
 * Binds C2032_GC_WAVE_BEGIN for Lua via SLua. reg registers a static CmdKey getter and instance
 * getters and setters for status and wave, then creates the metatable linked to ProtocolBase.
 * Getters push one value and return 1. Setters read the object from index 1 and the value from
 * index 2, store it, and return 0. Exceptions are reported back to Lua as errors with the
 * exception's text.
 */
using System;
using LuaInterface;
using SLua;
using Net.Package;

public class Lua_C2032_GC_WAVE_BEGIN : LuaObject
{
    /// <summary>
    /// The constructor pushes a fresh message with status and wave at 0, and returns 1 because
    /// exactly one value is left for Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            object created = new C2032_GC_WAVE_BEGIN();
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
            pushValue(l, C2032_GC_WAVE_BEGIN.CmdKey);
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
            var self = (C2032_GC_WAVE_BEGIN)checkSelf(l);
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
            var self = (C2032_GC_WAVE_BEGIN)checkSelf(l);
            Int16 value;
            // The value must convert to Int16, so only -32768 to 32767 fits the field.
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
            var self = (C2032_GC_WAVE_BEGIN)checkSelf(l);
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
            var self = (C2032_GC_WAVE_BEGIN)checkSelf(l);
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
        getTypeTable(l, "C2032_GC_WAVE_BEGIN");
        // CmdKey has no setter and is not an instance member, so Lua reads it from the type and
        // cannot change it.
        addMember(l, "CmdKey", get_CmdKey, null, false);
        addMember(l, "status", get_status, set_status, true);
        addMember(l, "wave", get_wave, set_wave, true);
        // This call must stay last: it finishes the type table opened by getTypeTable and extended
        // by addMember, and it names ProtocolBase as parent.
        createTypeMetatable(l, constructor, typeof(C2032_GC_WAVE_BEGIN), typeof(ProtocolBase));
    }
}
