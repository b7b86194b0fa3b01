/*
 * Binds C2034_CG_GOLDENTOUCH_USE_6572 for Lua. reg adds a read-write instance property named type
 * over the message's Byte field and builds the metatable with ProtocolBase as parent. The
 * constructor pushes a new message with type at 0. The getter pushes the field, and the setter
 * reads index 2 as a Byte and stores it. Exceptions in any callback become Lua errors with the
 * exception text.
 */
using System;
using LuaInterface;
using SLua;
using Net.Package;

public class Lua_C2034_CG_GOLDENTOUCH_USE_6572 : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            object created = new C2034_CG_GOLDENTOUCH_USE_6572();
            pushValue(l, created);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_type(IntPtr l)
    {
        try
        {
            var self = (C2034_CG_GOLDENTOUCH_USE_6572)checkSelf(l);
            pushValue(l, self.type);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_type(IntPtr l)
    {
        try
        {
            var self = (C2034_CG_GOLDENTOUCH_USE_6572)checkSelf(l);
            Byte value;
            // The value is read as a Byte, the only range, 0 to 255, that the field can hold.
            checkType(l, 2, out value);
            self.type = value;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    public static void reg(IntPtr l)
    {
        getTypeTable(l, "C2034_CG_GOLDENTOUCH_USE_6572");
        // The true flag marks type as an instance member, resolved against the object passed as
        // self.
        addMember(l, "type", get_type, set_type, true);
        createTypeMetatable(l, constructor, typeof(C2034_CG_GOLDENTOUCH_USE_6572), typeof(ProtocolBase));
    }
}
