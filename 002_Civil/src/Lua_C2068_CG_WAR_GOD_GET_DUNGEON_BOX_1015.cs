/*
 * Binds C2068_CG_WAR_GOD_GET_DUNGEON_BOX_1015 to Lua so scripts can create it and access
 * dungeonId. reg opens the type table, adds the dungeonId getter and setter as instance members,
 * and ends with createTypeMetatable, which supplies the constructor and the ProtocolBase base
 * type.
 */
using System;
using LuaInterface;
using o = UnityEngine.Object;

public class Lua_C2068_CG_WAR_GOD_GET_DUNGEON_BOX_1015 : SLua.LuaObject {
  public Lua_C2068_CG_WAR_GOD_GET_DUNGEON_BOX_1015() {
  }

  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  public static int constructor(IntPtr l) {
    try {
      C2068_CG_WAR_GOD_GET_DUNGEON_BOX_1015 o = new C2068_CG_WAR_GOD_GET_DUNGEON_BOX_1015();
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
      C2068_CG_WAR_GOD_GET_DUNGEON_BOX_1015 self = (C2068_CG_WAR_GOD_GET_DUNGEON_BOX_1015)checkSelf(l);
      // Pushes the current field value from the instance found in argument 1.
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
      C2068_CG_WAR_GOD_GET_DUNGEON_BOX_1015 self = (C2068_CG_WAR_GOD_GET_DUNGEON_BOX_1015)checkSelf(l);
      System.Int32 v;
      // The new value is read from argument 2 as Int32, matching the field.
      checkType(l, 2, out v);
      self.dungeonId = v;
      // A setter pushes nothing, so it returns 0.
      return 0;
    }
    catch (Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }

  static public void reg(IntPtr l) {
    getTypeTable(l, "C2068_CG_WAR_GOD_GET_DUNGEON_BOX_1015");
    // Must run between getTypeTable and createTypeMetatable so the accessors land in this type's
    // table.
    addMember(l, "dungeonId", get_dungeonId, set_dungeonId, true);
    createTypeMetatable(l, constructor, typeof(C2068_CG_WAR_GOD_GET_DUNGEON_BOX_1015), typeof(Net.Package.ProtocolBase));
  }
}
