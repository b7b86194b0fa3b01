/*
 * Makes C2068_CG_WAR_GOD_FIGHT_1009 constructible from Lua with a read/write dungeonId. reg
 * registers just that accessor pair, with no CmdKey, before finishing the metatable with the
 * constructor and the ProtocolBase base.
 */
using System;
using LuaInterface;
using o = UnityEngine.Object;

public class Lua_C2068_CG_WAR_GOD_FIGHT_1009 : SLua.LuaObject {
  public Lua_C2068_CG_WAR_GOD_FIGHT_1009() {
  }

  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  public static int constructor(IntPtr l) {
    try {
      // The new message is handed to Lua by pushValue, and 1 tells Lua that one result was
      // returned.
      C2068_CG_WAR_GOD_FIGHT_1009 o = new C2068_CG_WAR_GOD_FIGHT_1009();
      pushValue(l, o);
      return 1;
    }
    catch (Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }

  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  public static int get_dungeonId(IntPtr l) {
    try {
      C2068_CG_WAR_GOD_FIGHT_1009 self = (C2068_CG_WAR_GOD_FIGHT_1009)checkSelf(l);
      pushValue(l, self.dungeonId);
      return 1;
    }
    catch (Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }

  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  public static int set_dungeonId(IntPtr l) {
    try {
      C2068_CG_WAR_GOD_FIGHT_1009 self = (C2068_CG_WAR_GOD_FIGHT_1009)checkSelf(l);
      System.Int32 v;
      // Lua argument 2 carries the value, because argument 1 is the object; it is read as a 32-bit
      // integer.
      checkType(l, 2, out v);
      // Assigns directly, with no range check.
      self.dungeonId = v;
      return 0;
    }
    catch (Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }

  static public void reg(IntPtr l) {
    getTypeTable(l, "C2068_CG_WAR_GOD_FIGHT_1009");
    addMember(l, "dungeonId", get_dungeonId, set_dungeonId, true);
    createTypeMetatable(l, constructor, typeof(C2068_CG_WAR_GOD_FIGHT_1009), typeof(Net.Package.ProtocolBase));
  }
}
