/*
 * Binds the C2019_CG_CHAOS_CHEST_1016 message type into Lua through SLua with a single int field,
 * section_id. Lua can construct it, then get or set the field. The accessors take the instance
 * from stack index 1 and the new value from index 2. There is no CmdKey member here.
 */
using UnityEngine;
using System;
using LuaInterface;


public class Lua_C2019_CG_CHAOS_CHEST_1016 : SLua.LuaObject
{
    public Lua_C2019_CG_CHAOS_CHEST_1016()
    {
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr l)
    {
        try
        {
            // The new message is pushed as the constructor's only result.
            C2019_CG_CHAOS_CHEST_1016 o = new C2019_CG_CHAOS_CHEST_1016();
            SLua.LuaObject.pushValue(l, o);
            return 1;
        }
        catch (System.Exception e)
        {
            // Any exception is raised to Lua as an error with its text.
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_section_id(System.IntPtr l)
    {
        try
        {
            C2019_CG_CHAOS_CHEST_1016 self = (C2019_CG_CHAOS_CHEST_1016)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, self.section_id);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_section_id(System.IntPtr l)
    {
        try
        {
            C2019_CG_CHAOS_CHEST_1016 self = (C2019_CG_CHAOS_CHEST_1016)SLua.LuaObject.checkSelf(l);
            int v;
            // The Lua value at index 2 is converted to an int before it replaces section_id.
            SLua.LuaObject.checkType(l, 2, out v);
            self.section_id = v;
            return 0;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    public static void reg(IntPtr l)
    {
        // Opens the type table, adds section_id with both accessors, then closes it with the
        // parent type ProtocolBase; the member must be added before createTypeMetatable.
        SLua.LuaObject.getTypeTable(l, "C2019_CG_CHAOS_CHEST_1016");
        SLua.LuaObject.addMember(l, "section_id", get_section_id, set_section_id, true);
        SLua.LuaObject.createTypeMetatable(l, constructor, typeof(C2019_CG_CHAOS_CHEST_1016), typeof(Net.Package.ProtocolBase));
    }
}
