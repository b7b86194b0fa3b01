/*
 * Exposes C2063_GC_VIP_SHOP_CAN_BUY to Lua with a constructor, a read-only CmdKey constant and a
 * status field that can be read or written. Getters return 1 for the one value they push, and the
 * setter returns 0.
 */
using System;
using SLua;
using LuaInterface;
using Net.Package;



public class Lua_C2063_GC_VIP_SHOP_CAN_BUY : LuaObject
{
    public Lua_C2063_GC_VIP_SHOP_CAN_BUY() { }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(System.IntPtr l)
    {
        try
        {
            C2063_GC_VIP_SHOP_CAN_BUY o = new C2063_GC_VIP_SHOP_CAN_BUY();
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
    static public int get_CmdKey(System.IntPtr l)
    {
        try
        {
            // The constant is pushed without touching any instance, so it is the same value for
            // the type and for every object.
            LuaObject.pushValue(l, 20631009);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_status(System.IntPtr l)
    {
        try
        {
            C2063_GC_VIP_SHOP_CAN_BUY self = (C2063_GC_VIP_SHOP_CAN_BUY)LuaObject.checkSelf(l);
            LuaObject.pushValue(l, self.status);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_status(System.IntPtr l)
    {
        try
        {
            C2063_GC_VIP_SHOP_CAN_BUY self = (C2063_GC_VIP_SHOP_CAN_BUY)LuaObject.checkSelf(l);
            // status is converted from slot 2 to a 16-bit integer. For example, obj.status = 1
            // stores 1.
            System.Int16 v;
            LuaObject.checkType(l, 2, out v);
            self.status = v;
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
        // The addMember calls below add to the table this call leaves on the stack.
        // createTypeMetatable then attaches constructor and the ProtocolBase base type.
        LuaObject.getTypeTable(l, "C2063_GC_VIP_SHOP_CAN_BUY");
        LuaObject.addMember(l, "CmdKey", get_CmdKey, null,false);
        LuaObject.addMember(l, "status", get_status, set_status, true);
        LuaObject.createTypeMetatable(l, constructor, typeof(C2063_GC_VIP_SHOP_CAN_BUY),typeof(Net.Package.ProtocolBase));
    }
}
