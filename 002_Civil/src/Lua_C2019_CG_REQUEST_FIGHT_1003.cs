using UnityEngine;
using System;
using LuaInterface;


/// <summary>
/// Binds the C2019_CG_REQUEST_FIGHT_1003 message type into Lua through SLua, exposing one int
/// field, chaos_id, with a getter and a setter. Callbacks find the instance at stack index 1. They
/// return one result for the getter and none for the setter. Exceptions become Lua errors.
/// </summary>
public class Lua_C2019_CG_REQUEST_FIGHT_1003 : SLua.LuaObject
{
    public Lua_C2019_CG_REQUEST_FIGHT_1003()
    {
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr l)
    {
        try
        {
            // Creates a default message and pushes it for Lua.
            C2019_CG_REQUEST_FIGHT_1003 o = new C2019_CG_REQUEST_FIGHT_1003();
            SLua.LuaObject.pushValue(l, o);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_chaos_id(System.IntPtr l)
    {
        try
        {
            C2019_CG_REQUEST_FIGHT_1003 self = (C2019_CG_REQUEST_FIGHT_1003)SLua.LuaObject.checkSelf(l);
            // Pushes the current chaos_id; a missing or wrong instance at index 1 ends in the
            // catch.
            SLua.LuaObject.pushValue(l, self.chaos_id);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_chaos_id(System.IntPtr l)
    {
        try
        {
            C2019_CG_REQUEST_FIGHT_1003 self = (C2019_CG_REQUEST_FIGHT_1003)SLua.LuaObject.checkSelf(l);
            int v;
            // Reads the assigned value from index 2 as an int for chaos_id.
            SLua.LuaObject.checkType(l, 2, out v);
            self.chaos_id = v;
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
        // Opens the table, registers chaos_id as an instance member, and closes with ProtocolBase
        // named as the parent type.
        SLua.LuaObject.getTypeTable(l, "C2019_CG_REQUEST_FIGHT_1003");
        SLua.LuaObject.addMember(l, "chaos_id", get_chaos_id, set_chaos_id, true);
        SLua.LuaObject.createTypeMetatable(l, constructor, typeof(C2019_CG_REQUEST_FIGHT_1003), typeof(Net.Package.ProtocolBase));
    }
}
