/*
 * Registers C2034_CG_GOLDENTOUCH_MAIN_6570 with SLua. The type has no fields, so it gets only a
 * constructor and the ProtocolBase parent link. Lua can create the message but can read or set
 * nothing declared on it.
 */
using System;
using LuaInterface;
using SLua;
using Net.Package;

public class Lua_C2034_CG_GOLDENTOUCH_MAIN_6570 : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            object created = new C2034_CG_GOLDENTOUCH_MAIN_6570();
            pushValue(l, created);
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
        getTypeTable(l, "C2034_CG_GOLDENTOUCH_MAIN_6570");
        createTypeMetatable(l, constructor, typeof(C2034_CG_GOLDENTOUCH_MAIN_6570), typeof(ProtocolBase));
    }
}
