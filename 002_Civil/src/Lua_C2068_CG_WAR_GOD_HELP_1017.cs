/*
 * Exposes C2068_CG_WAR_GOD_HELP_1017 to Lua with a constructor and a read/write id. reg puts the
 * id accessor pair into the type table and then builds the metatable with the constructor and
 * ProtocolBase as the base.
 */
using System;
using LuaInterface;
using o = UnityEngine.Object;

public class Lua_C2068_CG_WAR_GOD_HELP_1017 : SLua.LuaObject {
  public Lua_C2068_CG_WAR_GOD_HELP_1017() {
  }

  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  public static int constructor(IntPtr l) {
    try {
      C2068_CG_WAR_GOD_HELP_1017 o = new C2068_CG_WAR_GOD_HELP_1017();
      pushValue(l, o);
      return 1;
    }
    catch (Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }

  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  public static int get_id(IntPtr l) {
    try {
      C2068_CG_WAR_GOD_HELP_1017 self = (C2068_CG_WAR_GOD_HELP_1017)checkSelf(l);
      // The instance comes from argument 1; its id is pushed and counted as one result.
      pushValue(l, self.id);
      return 1;
    }
    catch (Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }

  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  public static int set_id(IntPtr l) {
    try {
      C2068_CG_WAR_GOD_HELP_1017 self = (C2068_CG_WAR_GOD_HELP_1017)checkSelf(l);
      System.Int32 v;
      // Argument 2 is read as a 32-bit integer, the field's type.
      checkType(l, 2, out v);
      // Assigns without any validation.
      self.id = v;
      return 0;
    }
    catch (Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }

  static public void reg(IntPtr l) {
    getTypeTable(l, "C2068_CG_WAR_GOD_HELP_1017");
    addMember(l, "id", get_id, set_id, true);
    createTypeMetatable(l, constructor, typeof(C2068_CG_WAR_GOD_HELP_1017), typeof(Net.Package.ProtocolBase));
  }
}
