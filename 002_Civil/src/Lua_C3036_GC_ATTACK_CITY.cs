/// <summary>
/// Exposes C3036_GC_ATTACK_CITY packets to Lua through SLua. Scripts get a constructor, a read-only
/// CmdKey, and read/write access to the short field status. CmdKey is a fixed number that does not
/// depend on any instance, so it is bound as a static member. status is bound per packet object.
/// reg must run once to build the Lua type before scripts use it.
/// </summary>
public class Lua_C3036_GC_ATTACK_CITY : SLua.LuaObject {
    public Lua_C3036_GC_ATTACK_CITY() {
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr l) {
        try {
            C3036_GC_ATTACK_CITY packet = new C3036_GC_ATTACK_CITY();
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
            // No checkSelf call here. The constant is pushed as is, so the getter works on the
            // type itself with no packet instance on the stack.
            SLua.LuaObject.pushValue(l, 30361020);
            return 1;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_status(System.IntPtr l) {
        try {
            C3036_GC_ATTACK_CITY packet = (C3036_GC_ATTACK_CITY)(object)SLua.LuaObject.checkSelf(l);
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
            C3036_GC_ATTACK_CITY packet = (C3036_GC_ATTACK_CITY)(object)SLua.LuaObject.checkSelf(l);
            short value;
            // status is a short, so the Lua number in slot 2 is read as a short rather than an
            // int.
            SLua.LuaObject.checkType(l, 2, out value);
            packet.status = value;
            return 0;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    public static void reg(System.IntPtr l) {
        SLua.LuaObject.getTypeTable(l, "C3036_GC_ATTACK_CITY");
        // The null setter makes CmdKey read-only from Lua. The false flag registers it as a static
        // member, which matches a getter that never reads an instance.
        SLua.LuaObject.addMember(l, "CmdKey", new LuaInterface.LuaCSFunction(get_CmdKey), (LuaInterface.LuaCSFunction)null, false);
        SLua.LuaObject.addMember(l, "status", new LuaInterface.LuaCSFunction(get_status), new LuaInterface.LuaCSFunction(set_status), true);
        // Closes the type table, installs constructor as the Lua-side creator, and names
        // ProtocolBase as the parent type.
        SLua.LuaObject.createTypeMetatable(l, new LuaInterface.LuaCSFunction(constructor), typeof(C3036_GC_ATTACK_CITY), typeof(Net.Package.ProtocolBase));
    }
}
