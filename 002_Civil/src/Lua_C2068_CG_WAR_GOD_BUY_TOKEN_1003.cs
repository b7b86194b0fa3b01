/*
 * Exposes C2068_CG_WAR_GOD_BUY_TOKEN_1003 to Lua with a constructor and one read/write id field.
 * reg adds the id accessors to the type table, then calls createTypeMetatable last, linking the
 * constructor and ProtocolBase as the base.
 */
using System;
using LuaInterface;
using o = UnityEngine.Object;

public class Lua_C2068_CG_WAR_GOD_BUY_TOKEN_1003 : SLua.LuaObject {
  public Lua_C2068_CG_WAR_GOD_BUY_TOKEN_1003() {
  }

  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  public static int constructor(IntPtr l) {
    try {
      C2068_CG_WAR_GOD_BUY_TOKEN_1003 o = new C2068_CG_WAR_GOD_BUY_TOKEN_1003();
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
      C2068_CG_WAR_GOD_BUY_TOKEN_1003 self = (C2068_CG_WAR_GOD_BUY_TOKEN_1003)checkSelf(l);
      // checkSelf resolves argument 1 to the instance whose id is pushed, and the getter returns 1
      // for that single value.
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
      C2068_CG_WAR_GOD_BUY_TOKEN_1003 self = (C2068_CG_WAR_GOD_BUY_TOKEN_1003)checkSelf(l);
      System.Int32 v;
      // Argument 2 is read as Int32 to match the field type.
      checkType(l, 2, out v);
      self.id = v;
      // Returns 0 because the setter leaves nothing on the Lua stack.
      return 0;
    }
    catch (Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }

  static public void reg(IntPtr l) {
    getTypeTable(l, "C2068_CG_WAR_GOD_BUY_TOKEN_1003");
    addMember(l, "id", get_id, set_id, true);
    createTypeMetatable(l, constructor, typeof(C2068_CG_WAR_GOD_BUY_TOKEN_1003), typeof(Net.Package.ProtocolBase));
  }
}
