/// <summary>
/// Binds the C2050_CG_LUCKY_DRAW_1035 packet for Lua scripts, with one read-write Int32 member,
/// activityId. reg must run so that Lua can call the constructor and reach the accessors.
/// constructor pushes a new packet. get_activityId and set_activityId pull the packet from stack
/// slot 1 through checkSelf. Failures in these callbacks become Lua errors that carry the exception
/// text.
/// </summary>
public class Lua_C2050_CG_LUCKY_DRAW_1035 : SLua.LuaObject
{
    public Lua_C2050_CG_LUCKY_DRAW_1035()
    {
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr l)
    {
        try
        {
            var self = new C2050_CG_LUCKY_DRAW_1035();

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
            C2050_CG_LUCKY_DRAW_1035 self = (C2050_CG_LUCKY_DRAW_1035)SLua.LuaObject.checkSelf(l);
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
            C2050_CG_LUCKY_DRAW_1035 self = (C2050_CG_LUCKY_DRAW_1035)SLua.LuaObject.checkSelf(l);
            System.Int32 v;
            // If checkType cannot read slot 2 as an Int32, it throws, and the catch below passes
            // that to Lua as an error.
            SLua.LuaObject.checkType(l, 2, out v);
            self.activityId = v;
            // A setter returns 0 because an assignment from Lua expects no results on the stack.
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
        SLua.LuaObject.getTypeTable(l, "C2050_CG_LUCKY_DRAW_1035");
        SLua.LuaObject.addMember(l, "activityId", get_activityId, set_activityId, true);
        SLua.LuaObject.createTypeMetatable(l, constructor, typeof(C2050_CG_LUCKY_DRAW_1035), typeof(Net.Package.ProtocolBase));
    }
}
