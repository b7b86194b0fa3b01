/// <summary>
/// Gives Lua scripts a constructor for C3036_CG_UPDATE_REVENUE_TIME_1043 packets and get/set access
/// to their single int field, cityId. Both accessors resolve the packet from Lua stack slot 1 with
/// checkSelf. reg binds them under the type name, then closes the table with createTypeMetatable.
/// That call also links ProtocolBase as the parent type.
/// </summary>
public class Lua_C3036_CG_UPDATE_REVENUE_TIME_1043 : SLua.LuaObject {
    public Lua_C3036_CG_UPDATE_REVENUE_TIME_1043() {
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr l) {
        try {
            C3036_CG_UPDATE_REVENUE_TIME_1043 packet = new C3036_CG_UPDATE_REVENUE_TIME_1043();
            SLua.LuaObject.pushValue(l, (object)packet);
            return 1;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_cityId(System.IntPtr l) {
        try {
            // The explicit cast throws when slot 1 holds some other type. The exception is turned
            // into a Lua error instead of reaching native code.
            C3036_CG_UPDATE_REVENUE_TIME_1043 packet = (C3036_CG_UPDATE_REVENUE_TIME_1043)(object)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, packet.cityId);
            return 1;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_cityId(System.IntPtr l) {
        try {
            C3036_CG_UPDATE_REVENUE_TIME_1043 packet = (C3036_CG_UPDATE_REVENUE_TIME_1043)(object)SLua.LuaObject.checkSelf(l);
            int value;
            // Slot 2 is the right-hand side of a Lua assignment such as packet.cityId = n. It is
            // converted to int before the packet is changed.
            SLua.LuaObject.checkType(l, 2, out value);
            packet.cityId = value;
            return 0;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    public static void reg(System.IntPtr l) {
        // getTypeTable has to come first. The addMember and createTypeMetatable calls below act on
        // the table it opens.
        SLua.LuaObject.getTypeTable(l, "C3036_CG_UPDATE_REVENUE_TIME_1043");
        SLua.LuaObject.addMember(l, "cityId", new LuaInterface.LuaCSFunction(get_cityId), new LuaInterface.LuaCSFunction(set_cityId), true);
        SLua.LuaObject.createTypeMetatable(l, new LuaInterface.LuaCSFunction(constructor), typeof(C3036_CG_UPDATE_REVENUE_TIME_1043), typeof(Net.Package.ProtocolBase));
    }
}
