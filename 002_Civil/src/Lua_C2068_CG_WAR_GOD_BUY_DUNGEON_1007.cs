/*
 * Lets Lua scripts build a C2068_CG_WAR_GOD_BUY_DUNGEON_1007 message and get or set its dungeonId.
 * reg adds that one instance accessor pair and no CmdKey, then creates the metatable with the
 * constructor and ProtocolBase as the base type.
 */
using System;
using LuaInterface;
using o = UnityEngine.Object;

public class Lua_C2068_CG_WAR_GOD_BUY_DUNGEON_1007 : SLua.LuaObject {
  public Lua_C2068_CG_WAR_GOD_BUY_DUNGEON_1007() {
  }

  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  public static int constructor(IntPtr l) {
    try {
      C2068_CG_WAR_GOD_BUY_DUNGEON_1007 o = new C2068_CG_WAR_GOD_BUY_DUNGEON_1007();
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
      C2068_CG_WAR_GOD_BUY_DUNGEON_1007 self = (C2068_CG_WAR_GOD_BUY_DUNGEON_1007)checkSelf(l);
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
      C2068_CG_WAR_GOD_BUY_DUNGEON_1007 self = (C2068_CG_WAR_GOD_BUY_DUNGEON_1007)checkSelf(l);
      System.Int32 v;
      // The value comes from argument 2 and is read as a 32-bit integer before it is stored.
      checkType(l, 2, out v);
      // Writes directly to the field, with no range check.
      self.dungeonId = v;
      return 0;
    }
    catch (Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }

  static public void reg(IntPtr l) {
    getTypeTable(l, "C2068_CG_WAR_GOD_BUY_DUNGEON_1007");
    // The true flag makes dungeonId an instance member, read and written through the object.
    addMember(l, "dungeonId", get_dungeonId, set_dungeonId, true);
    createTypeMetatable(l, constructor, typeof(C2068_CG_WAR_GOD_BUY_DUNGEON_1007), typeof(Net.Package.ProtocolBase));
  }
}
