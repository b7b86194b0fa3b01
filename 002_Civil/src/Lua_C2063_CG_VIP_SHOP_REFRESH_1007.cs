/*
 * Lets Lua construct C2063_CG_VIP_SHOP_REFRESH_1007 objects. reg registers no fields, so any
 * members seen from Lua come through the ProtocolBase base type that createTypeMetatable links.
 */
using System;
using SLua;
using LuaInterface;
using Net.Package;



public class Lua_C2063_CG_VIP_SHOP_REFRESH_1007 : LuaObject
{
    public Lua_C2063_CG_VIP_SHOP_REFRESH_1007() { }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(System.IntPtr l)
    {
        try
        {
            C2063_CG_VIP_SHOP_REFRESH_1007 o = new C2063_CG_VIP_SHOP_REFRESH_1007();
            LuaObject.pushValue(l, o);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    static public void reg(IntPtr l)
    {
        LuaObject.getTypeTable(l, "C2063_CG_VIP_SHOP_REFRESH_1007");
        LuaObject.createTypeMetatable(l, constructor, typeof(C2063_CG_VIP_SHOP_REFRESH_1007),typeof(Net.Package.ProtocolBase));
    }
}
