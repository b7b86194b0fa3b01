/*
 * Registers C2068_CG_GET_WAR_TOP_INFO_1001 with Lua as a ProtocolBase-derived type with no members
 * of its own here, so scripts can only create instances, each pushed as the constructor's single
 * result.
 */
using System;
using LuaInterface;
using o = UnityEngine.Object;

public class Lua_C2068_CG_GET_WAR_TOP_INFO_1001 : SLua.LuaObject {
  public Lua_C2068_CG_GET_WAR_TOP_INFO_1001() {
  }

  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  public static int constructor(IntPtr l) {
    try {
      C2068_CG_GET_WAR_TOP_INFO_1001 o = new C2068_CG_GET_WAR_TOP_INFO_1001();
      pushValue(l, o);
      return 1;
    }
    catch (Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }

  static public void reg(IntPtr l) {
    getTypeTable(l, "C2068_CG_GET_WAR_TOP_INFO_1001");
    createTypeMetatable(l, constructor, typeof(C2068_CG_GET_WAR_TOP_INFO_1001), typeof(Net.Package.ProtocolBase));
  }
}
