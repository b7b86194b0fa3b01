/// <summary>
/// Connects the C2050_CG_RECEIVE_RICH_SIGN_1055 packet to Lua through SLua, exposing only its Int32
/// activityId. constructor pushes a new packet. get_activityId pushes the field's value and returns
/// one result. set_activityId writes the Lua number from slot 2 into the field and returns none.
/// reg ties these together in the type table and its metatable under the ProtocolBase parent.
/// </summary>
public class Lua_C2050_CG_RECEIVE_RICH_SIGN_1055 : SLua.LuaObject
{
    public Lua_C2050_CG_RECEIVE_RICH_SIGN_1055()
    {
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr l)
    {
        try
        {
            var self = new C2050_CG_RECEIVE_RICH_SIGN_1055();

            SLua.LuaObject.pushValue(l, self);
            return 1;
        }
        catch (System.Exception e)
        {
            // The exception text goes to Lua as an error message, so the calling script sees the
            // failure.
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_activityId(System.IntPtr l)
    {
        try
        {
            C2050_CG_RECEIVE_RICH_SIGN_1055 self = (C2050_CG_RECEIVE_RICH_SIGN_1055)SLua.LuaObject.checkSelf(l);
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
            C2050_CG_RECEIVE_RICH_SIGN_1055 self = (C2050_CG_RECEIVE_RICH_SIGN_1055)SLua.LuaObject.checkSelf(l);
            System.Int32 v;
            // The value is read as Int32, the type of activityId; a value that cannot be read as
            // Int32 throws into the catch.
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
        SLua.LuaObject.getTypeTable(l, "C2050_CG_RECEIVE_RICH_SIGN_1055");
        SLua.LuaObject.addMember(l, "activityId", get_activityId, set_activityId, true);
        SLua.LuaObject.createTypeMetatable(l, constructor, typeof(C2050_CG_RECEIVE_RICH_SIGN_1055), typeof(Net.Package.ProtocolBase));
    }
}
