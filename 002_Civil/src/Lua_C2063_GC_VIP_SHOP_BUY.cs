/*
 * Binds C2063_GC_VIP_SHOP_BUY for Lua with a constructor, a read-only CmdKey constant, and
 * readable and writable status and index fields. Each callback reads the object from stack slot 1
 * and returns how many values it pushed. Any exception is raised into Lua as an error.
 */
using System;
using SLua;
using LuaInterface;
using Net.Package;



public class Lua_C2063_GC_VIP_SHOP_BUY : LuaObject
{
    public Lua_C2063_GC_VIP_SHOP_BUY() { }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(System.IntPtr l)
    {
        try
        {
            C2063_GC_VIP_SHOP_BUY o = new C2063_GC_VIP_SHOP_BUY();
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
            // The constant is pushed without reading the object, so every instance reports the
            // same value.
            LuaObject.pushValue(l, 20631004);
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
            // The cast throws when slot 1 is not a C2063_GC_VIP_SHOP_BUY, and the catch below
            // turns that into a Lua error.
            C2063_GC_VIP_SHOP_BUY self = (C2063_GC_VIP_SHOP_BUY)LuaObject.checkSelf(l);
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
            C2063_GC_VIP_SHOP_BUY self = (C2063_GC_VIP_SHOP_BUY)LuaObject.checkSelf(l);
            // status takes a 16-bit integer from slot 2, but index below takes a 32-bit one, so
            // the two fields are converted from Lua numbers at different widths.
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
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_index(System.IntPtr l)
    {
        try
        {
            C2063_GC_VIP_SHOP_BUY self = (C2063_GC_VIP_SHOP_BUY)LuaObject.checkSelf(l);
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
            C2063_GC_VIP_SHOP_BUY self = (C2063_GC_VIP_SHOP_BUY)LuaObject.checkSelf(l);
            System.Int32 v;
            // For example, obj.index = 7 in Lua stores 7 and pushes nothing, which is why the
            // method returns 0.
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
        // This must run before the addMember calls, which fill the table it leaves on the stack.
        // CmdKey is added with a null setter and false flag, while the fields use true.
        LuaObject.getTypeTable(l, "C2063_GC_VIP_SHOP_BUY");
        LuaObject.addMember(l, "CmdKey", get_CmdKey, null,false);
        LuaObject.addMember(l, "status", get_status, set_status, true);
        LuaObject.addMember(l, "index", get_index, set_index, true);
        LuaObject.createTypeMetatable(l, constructor, typeof(C2063_GC_VIP_SHOP_BUY),typeof(Net.Package.ProtocolBase));
    }
}
