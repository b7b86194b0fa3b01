/*
 * Exposes a C2002_CG_STOP_1003 to Lua scripts through SLua. reg builds the Lua type table with
 * three read-write properties and a constructor, and each callback moves a value between the Lua
 * stack and one field of the object. Every callback returns the number of values it left on the
 * Lua stack. Every callback also turns any exception into a Lua error that carries the exception
 * text.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_C2002_CG_STOP_1003 : LuaObject
{
    public Lua_C2002_CG_STOP_1003()
    {
    }

    /// <summary>
    /// Reads no Lua arguments and pushes one new default-constructed object, so it returns 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            C2002_CG_STOP_1003 o = new C2002_CG_STOP_1003();
            pushValue(l, o);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Stack slot 1 holds the instance, which checkSelf reads, and the field's current value is
    /// pushed as the single result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_visualId(IntPtr l)
    {
        try
        {
            C2002_CG_STOP_1003 self = (C2002_CG_STOP_1003)checkSelf(l);
            pushValue(l, self.visualId);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// The new value comes from stack slot 2, because slot 1 is the instance, and checkType reads
    /// it as a 32-bit integer. Nothing is pushed, so the setter returns 0.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_visualId(IntPtr l)
    {
        try
        {
            C2002_CG_STOP_1003 self = (C2002_CG_STOP_1003)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.visualId = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_currentX(IntPtr l)
    {
        try
        {
            C2002_CG_STOP_1003 self = (C2002_CG_STOP_1003)checkSelf(l);
            pushValue(l, self.currentX);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Follows the same pattern as set_visualId, but reads the value as a single-precision float;
    /// set_currentY does the same.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_currentX(IntPtr l)
    {
        try
        {
            C2002_CG_STOP_1003 self = (C2002_CG_STOP_1003)checkSelf(l);
            System.Single v;
            checkType(l, 2, out v);
            self.currentX = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_currentY(IntPtr l)
    {
        try
        {
            C2002_CG_STOP_1003 self = (C2002_CG_STOP_1003)checkSelf(l);
            pushValue(l, self.currentY);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_currentY(IntPtr l)
    {
        try
        {
            C2002_CG_STOP_1003 self = (C2002_CG_STOP_1003)checkSelf(l);
            System.Single v;
            checkType(l, 2, out v);
            self.currentY = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Each property is added to the table opened by getTypeTable. createTypeMetatable is called
    /// last, with the constructor and with ProtocolBase named as the base type.
    /// </summary>
    public static void reg(IntPtr l)
    {
        getTypeTable(l, "C2002_CG_STOP_1003");
        addMember(l, "visualId", get_visualId, set_visualId, true);
        addMember(l, "currentX", get_currentX, set_currentX, true);
        addMember(l, "currentY", get_currentY, set_currentY, true);
        createTypeMetatable(l, constructor, typeof(C2002_CG_STOP_1003), typeof(Net.Package.ProtocolBase));
    }
}
