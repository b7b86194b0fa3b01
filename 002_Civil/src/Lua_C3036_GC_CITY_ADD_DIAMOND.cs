/// <summary>
/// Binds C3036_GC_CITY_ADD_DIAMOND packets into Lua via SLua. Scripts get a constructor, a constant
/// CmdKey readable without an instance, and get/set access to the short status field. The instance
/// accessors take the packet from Lua stack slot 1, and the status setter takes its value from slot
/// 2. reg assembles these into the Lua type table. It must run before any script uses the type.
/// </summary>
public class Lua_C3036_GC_CITY_ADD_DIAMOND : SLua.LuaObject {
    public Lua_C3036_GC_CITY_ADD_DIAMOND() {
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr l) {
        // Nothing is read from the Lua stack, so the new packet's status starts at its default.
        try {
            C3036_GC_CITY_ADD_DIAMOND packet = new C3036_GC_CITY_ADD_DIAMOND();
            SLua.LuaObject.pushValue(l, (object)packet);
            return 1;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_CmdKey(System.IntPtr l) {
        try {
            // The same constant is returned on every call. The getter takes no self argument,
            // which lets scripts read it from the type table.
            SLua.LuaObject.pushValue(l, 30361042);
            return 1;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_status(System.IntPtr l) {
        try {
            C3036_GC_CITY_ADD_DIAMOND packet = (C3036_GC_CITY_ADD_DIAMOND)(object)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, packet.status);
            return 1;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_status(System.IntPtr l) {
        try {
            C3036_GC_CITY_ADD_DIAMOND packet = (C3036_GC_CITY_ADD_DIAMOND)(object)SLua.LuaObject.checkSelf(l);
            short value;
            // checkType converts slot 2 to a short before the assignment. If conversion fails, the
            // old status stays in place.
            SLua.LuaObject.checkType(l, 2, out value);
            packet.status = value;
            return 0;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    public static void reg(System.IntPtr l) {
        SLua.LuaObject.getTypeTable(l, "C3036_GC_CITY_ADD_DIAMOND");
        // A null setter and the false instance flag make CmdKey a static, read-only member.
        SLua.LuaObject.addMember(l, "CmdKey", new LuaInterface.LuaCSFunction(get_CmdKey), (LuaInterface.LuaCSFunction)null, false);
        SLua.LuaObject.addMember(l, "status", new LuaInterface.LuaCSFunction(get_status), new LuaInterface.LuaCSFunction(set_status), true);
        // This must follow every addMember call, because it completes the table they filled. It
        // also makes ProtocolBase the parent type.
        SLua.LuaObject.createTypeMetatable(l, new LuaInterface.LuaCSFunction(constructor), typeof(C3036_GC_CITY_ADD_DIAMOND), typeof(Net.Package.ProtocolBase));
    }
}
