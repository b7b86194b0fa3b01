/*
 * Registers C2067_CG_GET_FUBEN_INFO_1001 with Lua as a ProtocolBase-derived type that has no
 * members of its own here, so Lua can only construct it; the constructor pushes one new instance
 * and returns 1.
 */
using System;
using LuaInterface;
using o = UnityEngine.Object;
using Net.Package;

public class Lua_C2067_CG_GET_FUBEN_INFO_1001 : SLua.LuaObject {
  public Lua_C2067_CG_GET_FUBEN_INFO_1001() {
  }

  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  public static int constructor(IntPtr l) {
    try {
      C2067_CG_GET_FUBEN_INFO_1001 o = new C2067_CG_GET_FUBEN_INFO_1001();
      pushValue(l, o);
      return 1;
    }
    catch (Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }

  static public void reg(IntPtr l) {
    getTypeTable(l, "C2067_CG_GET_FUBEN_INFO_1001");
    createTypeMetatable(l, constructor, typeof(C2067_CG_GET_FUBEN_INFO_1001), typeof(Net.Package.ProtocolBase));
  }
}
