/// <summary>
/// Exposes the C2050_CG_GROWTH_FUND_RECEIVE_REWARD_1039 packet to Lua through SLua. reg builds the
/// type table, adds rewardId as a read-write instance member, and installs a metatable that uses
/// constructor and has ProtocolBase as the parent type. The getter and setter locate the packet
/// with checkSelf, so they act only on an instance a script already holds. Each callback reports a
/// thrown exception to Lua as a Lua error.
/// </summary>
public class Lua_C2050_CG_GROWTH_FUND_RECEIVE_REWARD_1039 : SLua.LuaObject
{
    public Lua_C2050_CG_GROWTH_FUND_RECEIVE_REWARD_1039()
    {
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr l)
    {
        try
        {
            var self = new C2050_CG_GROWTH_FUND_RECEIVE_REWARD_1039();

            SLua.LuaObject.pushValue(l, self);
            // Returning 1 tells Lua that exactly one result, the new packet just pushed, is on the
            // stack.
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_rewardId(System.IntPtr l)
    {
        try
        {
            C2050_CG_GROWTH_FUND_RECEIVE_REWARD_1039 self = (C2050_CG_GROWTH_FUND_RECEIVE_REWARD_1039)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, self.rewardId);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_rewardId(System.IntPtr l)
    {
        try
        {
            C2050_CG_GROWTH_FUND_RECEIVE_REWARD_1039 self = (C2050_CG_GROWTH_FUND_RECEIVE_REWARD_1039)SLua.LuaObject.checkSelf(l);
            System.Int32 v;
            // Stack slot 1 holds the packet and slot 2 holds the value being assigned, which is
            // read as Int32 to match rewardId.
            SLua.LuaObject.checkType(l, 2, out v);
            self.rewardId = v;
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
        SLua.LuaObject.getTypeTable(l, "C2050_CG_GROWTH_FUND_RECEIVE_REWARD_1039");
        SLua.LuaObject.addMember(l, "rewardId", get_rewardId, set_rewardId, true);
        SLua.LuaObject.createTypeMetatable(l, constructor, typeof(C2050_CG_GROWTH_FUND_RECEIVE_REWARD_1039), typeof(Net.Package.ProtocolBase));
    }
}
