/// <summary>
/// Exposes the C2050_GC_ACTIVITY_IS_OPEN packet to Lua scripts. It has a fixed CmdKey, an Int16
/// status, an Int32 activityId and a Byte state. reg adds CmdKey without a setter and not as an
/// instance member, and adds the other three as read-write instance members. Each accessor finds
/// the packet with checkSelf and converts the value from slot 2 to its field's type. constructor
/// pushes a new packet, and a failing callback reports its exception to Lua as an error.
/// </summary>
public class Lua_C2050_GC_ACTIVITY_IS_OPEN : SLua.LuaObject
{
    public Lua_C2050_GC_ACTIVITY_IS_OPEN()
    {
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr l)
    {
        try
        {
            var self = new C2050_GC_ACTIVITY_IS_OPEN();

            SLua.LuaObject.pushValue(l, self);
            return 1;
        }
        catch (System.Exception e)
        {
            // Errors are sent to Lua with the full exception text rather than thrown back to the
            // native caller.
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_CmdKey(System.IntPtr l)
    {
        try
        {
            // A constant pushed without reading any instance, so this getter does not touch a
            // packet.
            SLua.LuaObject.pushValue(l, 20501004);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_status(System.IntPtr l)
    {
        try
        {
            C2050_GC_ACTIVITY_IS_OPEN self = (C2050_GC_ACTIVITY_IS_OPEN)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, self.status);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_status(System.IntPtr l)
    {
        try
        {
            C2050_GC_ACTIVITY_IS_OPEN self = (C2050_GC_ACTIVITY_IS_OPEN)SLua.LuaObject.checkSelf(l);
            // Read as Int16 because status has that type here, just as it does in the buy-goods
            // packet.
            System.Int16 v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.status = v;
            return 0;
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
            C2050_GC_ACTIVITY_IS_OPEN self = (C2050_GC_ACTIVITY_IS_OPEN)SLua.LuaObject.checkSelf(l);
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
            C2050_GC_ACTIVITY_IS_OPEN self = (C2050_GC_ACTIVITY_IS_OPEN)SLua.LuaObject.checkSelf(l);
            System.Int32 v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.activityId = v;
            return 0;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_state(System.IntPtr l)
    {
        try
        {
            C2050_GC_ACTIVITY_IS_OPEN self = (C2050_GC_ACTIVITY_IS_OPEN)SLua.LuaObject.checkSelf(l);
            // Pushes the stored state as the single result.
            SLua.LuaObject.pushValue(l, self.state);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_state(System.IntPtr l)
    {
        try
        {
            C2050_GC_ACTIVITY_IS_OPEN self = (C2050_GC_ACTIVITY_IS_OPEN)SLua.LuaObject.checkSelf(l);
            // state is read as a Byte, which is narrower than the Int32 used for activityId.
            System.Byte v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.state = v;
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
        SLua.LuaObject.getTypeTable(l, "C2050_GC_ACTIVITY_IS_OPEN");
        // The null setter keeps CmdKey read-only from Lua, and false means it is not registered as
        // an instance member.
        SLua.LuaObject.addMember(l, "CmdKey", get_CmdKey, null, false);
        SLua.LuaObject.addMember(l, "status", get_status, set_status, true);
        SLua.LuaObject.addMember(l, "activityId", get_activityId, set_activityId, true);
        // state is the last member added, before the metatable is created below.
        SLua.LuaObject.addMember(l, "state", get_state, set_state, true);
        // This completes the registration, linking constructor and the ProtocolBase parent type to
        // the table that getTypeTable opened.
        SLua.LuaObject.createTypeMetatable(l, constructor, typeof(C2050_GC_ACTIVITY_IS_OPEN), typeof(Net.Package.ProtocolBase));
    }
}
