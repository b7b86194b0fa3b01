/// <summary>
/// Exposes C3036_GC_CITY_DUNGEON packets to Lua scripts through SLua. Scripts get a constructor, a
/// static read-only CmdKey constant, and two read/write instance fields: status, a short, and
/// cityDungeon, an int. Every instance accessor casts the object in Lua stack slot 1 to this packet
/// type. Setters convert slot 2 to the field's C# type before writing. Getters return 1 for the
/// value they push, and setters return 0. reg must run once during Lua setup to bind all of this
/// under the type name.
/// </summary>
public class Lua_C3036_GC_CITY_DUNGEON : SLua.LuaObject {
    public Lua_C3036_GC_CITY_DUNGEON() {
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr l) {
        try {
            C3036_GC_CITY_DUNGEON packet = new C3036_GC_CITY_DUNGEON();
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
            // Pushes a fixed value without checkSelf, so it can be read on the type with no packet
            // instance.
            SLua.LuaObject.pushValue(l, 30361006);
            return 1;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_status(System.IntPtr l) {
        try {
            // The explicit cast throws if slot 1 holds a different type. The catch turns that into
            // a Lua error carrying the exception text.
            C3036_GC_CITY_DUNGEON packet = (C3036_GC_CITY_DUNGEON)(object)SLua.LuaObject.checkSelf(l);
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
            C3036_GC_CITY_DUNGEON packet = (C3036_GC_CITY_DUNGEON)(object)SLua.LuaObject.checkSelf(l);
            short value;
            // status is declared as short, so the Lua number is read as a short here and not as
            // the int used for cityDungeon.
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
            C3036_GC_CITY_DUNGEON packet = (C3036_GC_CITY_DUNGEON)(object)SLua.LuaObject.checkSelf(l);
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
            C3036_GC_CITY_DUNGEON packet = (C3036_GC_CITY_DUNGEON)(object)SLua.LuaObject.checkSelf(l);
            int value;
            // The int is read before cityDungeon is written, so a failed conversion leaves the
            // field unchanged.
            SLua.LuaObject.checkType(l, 2, out value);
            packet.cityDungeon = value;
            // Setters push nothing and report 0 results to Lua.
            return 0;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    public static void reg(System.IntPtr l) {
        SLua.LuaObject.getTypeTable(l, "C3036_GC_CITY_DUNGEON");
        // The null setter makes CmdKey read-only, and false binds it as a static member.
        SLua.LuaObject.addMember(l, "CmdKey", new LuaInterface.LuaCSFunction(get_CmdKey), (LuaInterface.LuaCSFunction)null, false);
        SLua.LuaObject.addMember(l, "status", new LuaInterface.LuaCSFunction(get_status), new LuaInterface.LuaCSFunction(set_status), true);
        SLua.LuaObject.addMember(l, "cityDungeon", new LuaInterface.LuaCSFunction(get_cityDungeon), new LuaInterface.LuaCSFunction(set_cityDungeon), true);
        // This comes last: it finishes the table opened by getTypeTable, registers constructor,
        // and names ProtocolBase as the parent type.
        SLua.LuaObject.createTypeMetatable(l, new LuaInterface.LuaCSFunction(constructor), typeof(C3036_GC_CITY_DUNGEON), typeof(Net.Package.ProtocolBase));
    }
}
