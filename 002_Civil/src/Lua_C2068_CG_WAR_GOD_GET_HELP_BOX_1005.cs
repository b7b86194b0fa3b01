/*
 * Registers C2068_CG_WAR_GOD_GET_HELP_BOX_1005 with Lua as a ProtocolBase-derived type with no
 * fields of its own here, so Lua can only construct it, and any constructor failure is raised as a
 * Lua error.
 */
using System;
using LuaInterface;
using o = UnityEngine.Object;

public class Lua_C2068_CG_WAR_GOD_GET_HELP_BOX_1005 : SLua.LuaObject {
  public Lua_C2068_CG_WAR_GOD_GET_HELP_BOX_1005() {
  }

  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  public static int constructor(IntPtr l) {
    try {
      C2068_CG_WAR_GOD_GET_HELP_BOX_1005 o = new C2068_CG_WAR_GOD_GET_HELP_BOX_1005();
      pushValue(l, o);
      return 1;
    }
    catch (Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }

  static public void reg(IntPtr l) {
    getTypeTable(l, "C2068_CG_WAR_GOD_GET_HELP_BOX_1005");
    createTypeMetatable(l, constructor, typeof(C2068_CG_WAR_GOD_GET_HELP_BOX_1005), typeof(Net.Package.ProtocolBase));
  }
}
