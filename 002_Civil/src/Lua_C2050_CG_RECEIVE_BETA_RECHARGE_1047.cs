/// <summary>
/// Registers the C2050_CG_RECEIVE_BETA_RECHARGE_1047 packet with SLua so that Lua scripts can
/// create it. The binding adds no members of its own, so reg only opens the type table and installs
/// the metatable, with constructor and ProtocolBase as the parent type.
/// </summary>
public class Lua_C2050_CG_RECEIVE_BETA_RECHARGE_1047 : SLua.LuaObject
{
    public Lua_C2050_CG_RECEIVE_BETA_RECHARGE_1047()
    {
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr l)
    {
        try
        {
            var self = new C2050_CG_RECEIVE_BETA_RECHARGE_1047();

            SLua.LuaObject.pushValue(l, self);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    public static void reg(System.IntPtr l)
    {
        SLua.LuaObject.getTypeTable(l, "C2050_CG_RECEIVE_BETA_RECHARGE_1047");
        SLua.LuaObject.createTypeMetatable(l, constructor, typeof(C2050_CG_RECEIVE_BETA_RECHARGE_1047), typeof(Net.Package.ProtocolBase));
    }
}
