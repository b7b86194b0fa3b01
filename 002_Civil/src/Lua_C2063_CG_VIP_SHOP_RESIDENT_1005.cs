/*
 * Makes C2063_CG_VIP_SHOP_RESIDENT_1005 constructible from Lua. reg adds no members of its own, so
 * Lua sees only what reaches it through the ProtocolBase base type that createTypeMetatable links.
 */
using System;
using SLua;
using LuaInterface;
using Net.Package;



public class Lua_C2063_CG_VIP_SHOP_RESIDENT_1005 : LuaObject
{
    public Lua_C2063_CG_VIP_SHOP_RESIDENT_1005() { }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(System.IntPtr l)
    {
        try
        {
            C2063_CG_VIP_SHOP_RESIDENT_1005 o = new C2063_CG_VIP_SHOP_RESIDENT_1005();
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
        LuaObject.getTypeTable(l, "C2063_CG_VIP_SHOP_RESIDENT_1005");
        LuaObject.createTypeMetatable(l, constructor, typeof(C2063_CG_VIP_SHOP_RESIDENT_1005),typeof(Net.Package.ProtocolBase));
    }
}
