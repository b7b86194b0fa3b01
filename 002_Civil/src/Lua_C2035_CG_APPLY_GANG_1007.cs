/*
 * Exposes C2035_CG_APPLY_GANG_1007 to Lua through SLua. Lua can construct the message and read or
 * write its Int64 gangId through an instance property. reg registers that property and links the
 * metatable to ProtocolBase. Each callback turns exceptions into Lua errors carrying the exception
 * text.
 */
using System;
using LuaInterface;
using SLua;
using Net.Package;

public class Lua_C2035_CG_APPLY_GANG_1007 : LuaObject
{
    /// <summary>
    /// The constructor pushes a new message with gangId at 0 and returns 1 result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            object created = new C2035_CG_APPLY_GANG_1007();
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
    public static int get_gangId(IntPtr l)
    {
        try
        {
            var self = (C2035_CG_APPLY_GANG_1007)checkSelf(l);
            pushValue(l, self.gangId);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_gangId(IntPtr l)
    {
        try
        {
            var self = (C2035_CG_APPLY_GANG_1007)checkSelf(l);
            Int64 value;
            // The new gangId is read from index 2 as an Int64, after checkSelf has taken the
            // object from index 1.
            checkType(l, 2, out value);
            self.gangId = value;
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
        getTypeTable(l, "C2035_CG_APPLY_GANG_1007");
        addMember(l, "gangId", get_gangId, set_gangId, true);
        // This call must follow the addMember call, because it completes the table that gangId was
        // added to.
        createTypeMetatable(l, constructor, typeof(C2035_CG_APPLY_GANG_1007), typeof(ProtocolBase));
    }
}
