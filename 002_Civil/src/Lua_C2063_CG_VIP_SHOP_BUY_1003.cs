/*
 * Exposes C2063_CG_VIP_SHOP_BUY_1003 to Lua with a constructor and one readable and writable index
 * field. Unlike the GC types in this group, it registers no CmdKey member.
 */
using System;
using SLua;
using LuaInterface;
using Net.Package;



public class Lua_C2063_CG_VIP_SHOP_BUY_1003 : LuaObject
{
    public Lua_C2063_CG_VIP_SHOP_BUY_1003() { }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(System.IntPtr l)
    {
        try
        {
            C2063_CG_VIP_SHOP_BUY_1003 o = new C2063_CG_VIP_SHOP_BUY_1003();
            LuaObject.pushValue(l, o);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_index(System.IntPtr l)
    {
        try
        {
            C2063_CG_VIP_SHOP_BUY_1003 self = (C2063_CG_VIP_SHOP_BUY_1003)LuaObject.checkSelf(l);
            LuaObject.pushValue(l, self.index);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_index(System.IntPtr l)
    {
        try
        {
            C2063_CG_VIP_SHOP_BUY_1003 self = (C2063_CG_VIP_SHOP_BUY_1003)LuaObject.checkSelf(l);
            // index is read from stack slot 2 as a 32-bit integer, so obj.index = 4 in Lua stores
            // 4. Nothing is pushed, so the method returns 0.
            System.Int32 v;
            LuaObject.checkType(l, 2, out v);
            self.index = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    static public void reg(IntPtr l)
    {
        // The addMember call relies on the table this call leaves on the stack, and
        // createTypeMetatable then finishes that table with ProtocolBase as its base type.
        LuaObject.getTypeTable(l, "C2063_CG_VIP_SHOP_BUY_1003");
        LuaObject.addMember(l, "index", get_index, set_index, true);
        LuaObject.createTypeMetatable(l, constructor, typeof(C2063_CG_VIP_SHOP_BUY_1003),typeof(Net.Package.ProtocolBase));
    }
}
