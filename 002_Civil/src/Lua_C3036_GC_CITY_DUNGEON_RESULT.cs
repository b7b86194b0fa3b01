/// <summary>
/// Exposes C3036_GC_CITY_DUNGEON_RESULT packets to Lua through SLua. Scripts get a constructor, a
/// static read-only CmdKey, and get/set pairs for three instance fields of different widths: status
/// as short, cityDungeon as int, and result as byte. Each instance callback finds the packet in Lua
/// stack slot 1. Each setter converts slot 2 to that field's C# type before assigning it. Any
/// exception is raised to Lua as a script error. reg must run once to bind every member and build
/// the type's metatable.
/// </summary>
public class Lua_C3036_GC_CITY_DUNGEON_RESULT : SLua.LuaObject {
    public Lua_C3036_GC_CITY_DUNGEON_RESULT() {
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr l) {
        try {
            C3036_GC_CITY_DUNGEON_RESULT packet = new C3036_GC_CITY_DUNGEON_RESULT();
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
            // This constant is pushed without reading any packet from the stack, which is why reg
            // can bind it as a static member.
            SLua.LuaObject.pushValue(l, 30361007);
            return 1;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_status(System.IntPtr l) {
        try {
            // The explicit cast fails when slot 1 is not this packet type, and the catch reports
            // that failure to Lua.
            C3036_GC_CITY_DUNGEON_RESULT packet = (C3036_GC_CITY_DUNGEON_RESULT)(object)SLua.LuaObject.checkSelf(l);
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
            C3036_GC_CITY_DUNGEON_RESULT packet = (C3036_GC_CITY_DUNGEON_RESULT)(object)SLua.LuaObject.checkSelf(l);
            short value;
            // Each setter picks the out-variable type to match its field. Here slot 2 is read as a
            // short.
            SLua.LuaObject.checkType(l, 2, out value);
            packet.status = value;
            return 0;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_cityDungeon(System.IntPtr l) {
        try {
            C3036_GC_CITY_DUNGEON_RESULT packet = (C3036_GC_CITY_DUNGEON_RESULT)(object)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, packet.cityDungeon);
            return 1;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_cityDungeon(System.IntPtr l) {
        try {
            C3036_GC_CITY_DUNGEON_RESULT packet = (C3036_GC_CITY_DUNGEON_RESULT)(object)SLua.LuaObject.checkSelf(l);
            int value;
            // cityDungeon is an int, so slot 2 is read as an int. A failed conversion leaves the
            // field unchanged.
            SLua.LuaObject.checkType(l, 2, out value);
            packet.cityDungeon = value;
            return 0;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_result(System.IntPtr l) {
        try {
            C3036_GC_CITY_DUNGEON_RESULT packet = (C3036_GC_CITY_DUNGEON_RESULT)(object)SLua.LuaObject.checkSelf(l);
            // The byte field is pushed as a plain number, so scripts see result as a number.
            SLua.LuaObject.pushValue(l, packet.result);
            return 1;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_result(System.IntPtr l) {
        try {
            C3036_GC_CITY_DUNGEON_RESULT packet = (C3036_GC_CITY_DUNGEON_RESULT)(object)SLua.LuaObject.checkSelf(l);
            byte value;
            // result is declared as byte, so the Lua value is converted to a byte before the
            // assignment.
            SLua.LuaObject.checkType(l, 2, out value);
            packet.result = value;
            // Returns 0 because the setter pushes nothing.
            return 0;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    public static void reg(System.IntPtr l) {
        SLua.LuaObject.getTypeTable(l, "C3036_GC_CITY_DUNGEON_RESULT");
        // With a null setter and false for the instance flag, CmdKey is a static, read-only
        // member.
        SLua.LuaObject.addMember(l, "CmdKey", new LuaInterface.LuaCSFunction(get_CmdKey), (LuaInterface.LuaCSFunction)null, false);
        SLua.LuaObject.addMember(l, "status", new LuaInterface.LuaCSFunction(get_status), new LuaInterface.LuaCSFunction(set_status), true);
        SLua.LuaObject.addMember(l, "cityDungeon", new LuaInterface.LuaCSFunction(get_cityDungeon), new LuaInterface.LuaCSFunction(set_cityDungeon), true);
        SLua.LuaObject.addMember(l, "result", new LuaInterface.LuaCSFunction(get_result), new LuaInterface.LuaCSFunction(set_result), true);
        // This must follow the addMember calls. It completes their table, installs constructor,
        // and makes ProtocolBase the parent type.
        SLua.LuaObject.createTypeMetatable(l, new LuaInterface.LuaCSFunction(constructor), typeof(C3036_GC_CITY_DUNGEON_RESULT), typeof(Net.Package.ProtocolBase));
    }
}
