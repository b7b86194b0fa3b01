/// <summary>
/// Makes the C2050_CG_RECEIVE_CONSUME_BACK_1051 packet usable from Lua. reg opens a type table
/// named after the packet, adds activityId as a read-write instance member, and finishes with a
/// metatable whose constructor creates an empty packet and whose parent type is ProtocolBase. The
/// accessors read or write activityId on the packet that checkSelf finds in stack slot 1.
/// </summary>
public class Lua_C2050_CG_RECEIVE_CONSUME_BACK_1051 : SLua.LuaObject
{
    public Lua_C2050_CG_RECEIVE_CONSUME_BACK_1051()
    {
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr l)
    {
        try
        {
            var self = new C2050_CG_RECEIVE_CONSUME_BACK_1051();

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
            C2050_CG_RECEIVE_CONSUME_BACK_1051 self = (C2050_CG_RECEIVE_CONSUME_BACK_1051)SLua.LuaObject.checkSelf(l);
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
            C2050_CG_RECEIVE_CONSUME_BACK_1051 self = (C2050_CG_RECEIVE_CONSUME_BACK_1051)SLua.LuaObject.checkSelf(l);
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

    public static void reg(System.IntPtr l)
    {
        // getTypeTable has to come first, because addMember and createTypeMetatable work on the
        // table it opens.
        SLua.LuaObject.getTypeTable(l, "C2050_CG_RECEIVE_CONSUME_BACK_1051");
        // The final true marks activityId as an instance member, so scripts reach it through a
        // packet object and not through the type.
        SLua.LuaObject.addMember(l, "activityId", get_activityId, set_activityId, true);
        SLua.LuaObject.createTypeMetatable(l, constructor, typeof(C2050_CG_RECEIVE_CONSUME_BACK_1051), typeof(Net.Package.ProtocolBase));
    }
}
