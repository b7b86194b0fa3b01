/// <summary>
/// Exposes the C2050_CG_WEALTH_GOD_BUY_1063 packet to Lua, with one read-write Int32 member,
/// activityId. reg opens the type table, adds the member, and installs a metatable that uses
/// constructor and names ProtocolBase as the parent type. The accessors operate on the packet in
/// stack slot 1, and the callbacks turn exceptions into Lua errors.
/// </summary>
public class Lua_C2050_CG_WEALTH_GOD_BUY_1063 : SLua.LuaObject
{
    public Lua_C2050_CG_WEALTH_GOD_BUY_1063()
    {
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr l)
    {
        try
        {
            var self = new C2050_CG_WEALTH_GOD_BUY_1063();

            SLua.LuaObject.pushValue(l, self);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_activityId(System.IntPtr l)
    {
        try
        {
            C2050_CG_WEALTH_GOD_BUY_1063 self = (C2050_CG_WEALTH_GOD_BUY_1063)SLua.LuaObject.checkSelf(l);
            // Pushes the current activityId and returns 1, so Lua gets a single value back.
            SLua.LuaObject.pushValue(l, self.activityId);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_activityId(System.IntPtr l)
    {
        try
        {
            C2050_CG_WEALTH_GOD_BUY_1063 self = (C2050_CG_WEALTH_GOD_BUY_1063)SLua.LuaObject.checkSelf(l);
            System.Int32 v;
            SLua.LuaObject.checkType(l, 2, out v);
            // Stores the Int32 read from slot 2; the setter then returns 0 because an assignment
            // gives no result to Lua.
            self.activityId = v;
            return 0;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    public static void reg(System.IntPtr l)
    {
        SLua.LuaObject.getTypeTable(l, "C2050_CG_WEALTH_GOD_BUY_1063");
        SLua.LuaObject.addMember(l, "activityId", get_activityId, set_activityId, true);
        SLua.LuaObject.createTypeMetatable(l, constructor, typeof(C2050_CG_WEALTH_GOD_BUY_1063), typeof(Net.Package.ProtocolBase));
    }
}
