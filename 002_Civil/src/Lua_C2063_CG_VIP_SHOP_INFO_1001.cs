/*
 * Registers C2063_CG_VIP_SHOP_INFO_1001 with Lua with a constructor alone. reg adds no members, so
 * Lua code reaches only what ProtocolBase provides, through the base-type link made in
 * createTypeMetatable.
 */
using System;
using SLua;
using LuaInterface;
using Net.Package;



public class Lua_C2063_CG_VIP_SHOP_INFO_1001 : LuaObject
{
    public Lua_C2063_CG_VIP_SHOP_INFO_1001() { }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(System.IntPtr l)
    {
        try
        {
            C2063_CG_VIP_SHOP_INFO_1001 o = new C2063_CG_VIP_SHOP_INFO_1001();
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
        LuaObject.getTypeTable(l, "C2063_CG_VIP_SHOP_INFO_1001");
        LuaObject.createTypeMetatable(l, constructor, typeof(C2063_CG_VIP_SHOP_INFO_1001),typeof(Net.Package.ProtocolBase));
    }
}
