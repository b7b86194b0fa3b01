/// <summary>
/// Exposes the C3036_CG_UPDATE_CURRENT_CITY_1012 packet to Lua through SLua, with a constructor and
/// one read/write int field, currentCity. The getter and setter find the packet in Lua stack slot
/// 1. The setter reads its int from slot 2. reg registers them and must run before any script
/// touches the type.
/// </summary>
public class Lua_C3036_CG_UPDATE_CURRENT_CITY_1012 : SLua.LuaObject {
    public Lua_C3036_CG_UPDATE_CURRENT_CITY_1012() {
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr l) {
        try {
            C3036_CG_UPDATE_CURRENT_CITY_1012 packet = new C3036_CG_UPDATE_CURRENT_CITY_1012();
            SLua.LuaObject.pushValue(l, (object)packet);
            return 1;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_currentCity(System.IntPtr l) {
        try {
            C3036_CG_UPDATE_CURRENT_CITY_1012 packet = (C3036_CG_UPDATE_CURRENT_CITY_1012)(object)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, packet.currentCity);
            return 1;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_currentCity(System.IntPtr l) {
        try {
            C3036_CG_UPDATE_CURRENT_CITY_1012 packet = (C3036_CG_UPDATE_CURRENT_CITY_1012)(object)SLua.LuaObject.checkSelf(l);
            int value;
            // If the value in slot 2 cannot be read as an int, checkType fails before the field is
            // written, and the catch reports the error to Lua.
            SLua.LuaObject.checkType(l, 2, out value);
            packet.currentCity = value;
            // Returns 0 because the setter pushes nothing back.
            return 0;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    public static void reg(System.IntPtr l) {
        SLua.LuaObject.getTypeTable(l, "C3036_CG_UPDATE_CURRENT_CITY_1012");
        // The final argument true binds currentCity as an instance member, so it is reached
        // through a packet object and not through the type table.
        SLua.LuaObject.addMember(l, "currentCity", new LuaInterface.LuaCSFunction(get_currentCity), new LuaInterface.LuaCSFunction(set_currentCity), true);
        SLua.LuaObject.createTypeMetatable(l, new LuaInterface.LuaCSFunction(constructor), typeof(C3036_CG_UPDATE_CURRENT_CITY_1012), typeof(Net.Package.ProtocolBase));
    }
}
