/*
 * Lets Lua construct C2068_CG_WAR_GOD_SEEK_HELP_1013 and read or write its dungeonId. reg adds
 * only that accessor pair and no CmdKey, and finishes with createTypeMetatable, which supplies the
 * constructor and ProtocolBase as the base type.
 */
using System;
using LuaInterface;
using o = UnityEngine.Object;

public class Lua_C2068_CG_WAR_GOD_SEEK_HELP_1013 : SLua.LuaObject {
  public Lua_C2068_CG_WAR_GOD_SEEK_HELP_1013() {
  }

  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  public static int constructor(IntPtr l) {
    try {
      C2068_CG_WAR_GOD_SEEK_HELP_1013 o = new C2068_CG_WAR_GOD_SEEK_HELP_1013();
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
      C2068_CG_WAR_GOD_SEEK_HELP_1013 self = (C2068_CG_WAR_GOD_SEEK_HELP_1013)checkSelf(l);
      // Pushes the field from the instance that checkSelf takes from Lua argument 1, then returns
      // 1.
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
      C2068_CG_WAR_GOD_SEEK_HELP_1013 self = (C2068_CG_WAR_GOD_SEEK_HELP_1013)checkSelf(l);
      System.Int32 v;
      // The value sits in argument 2, after the object in argument 1, and is read as Int32.
      checkType(l, 2, out v);
      self.dungeonId = v;
      // Returns 0 because the setter gives nothing back to Lua.
      return 0;
    }
    catch (Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }

  static public void reg(IntPtr l) {
    getTypeTable(l, "C2068_CG_WAR_GOD_SEEK_HELP_1013");
    // The true flag registers dungeonId as an instance member.
    addMember(l, "dungeonId", get_dungeonId, set_dungeonId, true);
    createTypeMetatable(l, constructor, typeof(C2068_CG_WAR_GOD_SEEK_HELP_1013), typeof(Net.Package.ProtocolBase));
  }
}
