using UnityEngine;
using System;
using LuaInterface;


/// <summary>
/// Binds the C2019_CG_CHAOS_SYSTEM_INFO_1001 message type into Lua with only a constructor, so Lua
/// can create instances but gets no fields or CmdKey from this binding.
/// </summary>
public class Lua_C2019_CG_CHAOS_SYSTEM_INFO_1001 : SLua.LuaObject
{
    public Lua_C2019_CG_CHAOS_SYSTEM_INFO_1001()
    {
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr l)
    {
        try
        {
            C2019_CG_CHAOS_SYSTEM_INFO_1001 o = new C2019_CG_CHAOS_SYSTEM_INFO_1001();
            SLua.LuaObject.pushValue(l, o);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    public static void reg(IntPtr l)
    {
        SLua.LuaObject.getTypeTable(l, "C2019_CG_CHAOS_SYSTEM_INFO_1001");
        // Registers constructor and ProtocolBase as the parent type; no addMember calls come
        // between.
        SLua.LuaObject.createTypeMetatable(l, constructor, typeof(C2019_CG_CHAOS_SYSTEM_INFO_1001), typeof(Net.Package.ProtocolBase));
    }
}
