/// <summary>
/// Lets Lua scripts create a C3036_CG_SET_HOLD_STRATEGOS_1021 packet through SLua and read or write
/// its cityId, strategosId and cardList fields. Each callback takes the Lua state pointer and reads
/// the packet from stack slot 1 with checkSelf. Setters also read the new value from slot 2. Each
/// callback returns how many values it pushed back to Lua. reg must run once while the Lua
/// environment is built: it opens the type table, binds the three get/set pairs as instance
/// members, and closes the table with createTypeMetatable.
/// </summary>
public class Lua_C3036_CG_SET_HOLD_STRATEGOS_1021 : SLua.LuaObject {
    public Lua_C3036_CG_SET_HOLD_STRATEGOS_1021() {
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr l) {
        try {
            C3036_CG_SET_HOLD_STRATEGOS_1021 packet = new C3036_CG_SET_HOLD_STRATEGOS_1021();
            SLua.LuaObject.pushValue(l, (object)packet);
            return 1;
        } catch (System.Exception e) {
            // The exception becomes a Lua script error carrying the full exception text, including
            // the C# stack trace, so the managed exception does not pass back through the native
            // callback.
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_cityId(System.IntPtr l) {
        try {
            // The explicit cast throws if the object in slot 1 is not this packet type, and the
            // catch then turns that into a Lua error.
            C3036_CG_SET_HOLD_STRATEGOS_1021 packet = (C3036_CG_SET_HOLD_STRATEGOS_1021)(object)SLua.LuaObject.checkSelf(l);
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
            C3036_CG_SET_HOLD_STRATEGOS_1021 packet = (C3036_CG_SET_HOLD_STRATEGOS_1021)(object)SLua.LuaObject.checkSelf(l);
            int value;
            // The int conversion happens before the assignment, so if conversion fails cityId
            // keeps its old value.
            SLua.LuaObject.checkType(l, 2, out value);
            packet.cityId = value;
            return 0;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_strategosId(System.IntPtr l) {
        try {
            C3036_CG_SET_HOLD_STRATEGOS_1021 packet = (C3036_CG_SET_HOLD_STRATEGOS_1021)(object)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, packet.strategosId);
            return 1;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_strategosId(System.IntPtr l) {
        try {
            C3036_CG_SET_HOLD_STRATEGOS_1021 packet = (C3036_CG_SET_HOLD_STRATEGOS_1021)(object)SLua.LuaObject.checkSelf(l);
            int value;
            SLua.LuaObject.checkType(l, 2, out value);
            packet.strategosId = value;
            return 0;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_cardList(System.IntPtr l) {
        try {
            C3036_CG_SET_HOLD_STRATEGOS_1021 packet = (C3036_CG_SET_HOLD_STRATEGOS_1021)(object)SLua.LuaObject.checkSelf(l);
            // The cast to object[] makes the compiler pick the pushValue overload that takes
            // object[].
            SLua.LuaObject.pushValue(l, (object[])packet.cardList);
            return 1;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_cardList(System.IntPtr l) {
        try {
            C3036_CG_SET_HOLD_STRATEGOS_1021 packet = (C3036_CG_SET_HOLD_STRATEGOS_1021)(object)SLua.LuaObject.checkSelf(l);
            CityListCardId[] value;
            // Slot 2 is read as a whole CityListCardId[]. The assignment replaces the packet's
            // array reference rather than merging entries into the old array.
            SLua.LuaObject.checkType<CityListCardId[]>(l, 2, out value);
            packet.cardList = value;
            return 0;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    public static void reg(System.IntPtr l) {
        SLua.LuaObject.getTypeTable(l, "C3036_CG_SET_HOLD_STRATEGOS_1021");
        SLua.LuaObject.addMember(l, "cityId", new LuaInterface.LuaCSFunction(get_cityId), new LuaInterface.LuaCSFunction(set_cityId), true);
        SLua.LuaObject.addMember(l, "strategosId", new LuaInterface.LuaCSFunction(get_strategosId), new LuaInterface.LuaCSFunction(set_strategosId), true);
        SLua.LuaObject.addMember(l, "cardList", new LuaInterface.LuaCSFunction(get_cardList), new LuaInterface.LuaCSFunction(set_cardList), true);
        // This must be the last step. It finishes the table opened by getTypeTable, installs
        // constructor as the Lua-side creator, and names ProtocolBase as the parent type.
        SLua.LuaObject.createTypeMetatable(l, new LuaInterface.LuaCSFunction(constructor), typeof(C3036_CG_SET_HOLD_STRATEGOS_1021), typeof(Net.Package.ProtocolBase));
    }
}
