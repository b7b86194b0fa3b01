/*
 * Exposes the C2066_GC_BUY_RECHARGE_GIFT message type to Lua through SLua. reg opens the type
 * table, adds a static CmdKey and read/write status and giftId accessors, then closes it with a
 * metatable whose constructor and ProtocolBase base type it supplies. Every accessor is a native
 * callback that takes the instance from Lua argument 1, reads or writes one field, and returns how
 * many values it pushed.
 */
using System;
using LuaInterface;
using o = UnityEngine.Object;

public class Lua_C2066_GC_BUY_RECHARGE_GIFT : SLua.LuaObject {
  public Lua_C2066_GC_BUY_RECHARGE_GIFT() {
  }

  /// <summary>
  /// Native Lua calls this to build a message; here o is a local instance, not the
  /// UnityEngine.Object alias.
  /// </summary>
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  public static int constructor(IntPtr l) {
    try {
      C2066_GC_BUY_RECHARGE_GIFT o = new C2066_GC_BUY_RECHARGE_GIFT();
      pushValue(l, o);
      return 1;
    }
    catch (Exception e) {
      // The exception text becomes a Lua error, so a failure shows up in the calling script rather
      // than crossing into native code.
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }

  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int get_CmdKey(IntPtr l) {
    try {
      // Pushes a fixed constant without reading any instance, which is why reg registers it as a
      // non-instance member.
      pushValue(l, 20661004);
      return 1;
    }
    catch(Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }

  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  public static int get_status(IntPtr l) {
    try {
      C2066_GC_BUY_RECHARGE_GIFT self = (C2066_GC_BUY_RECHARGE_GIFT)checkSelf(l);
      pushValue(l, self.status);
      return 1;
    }
    catch (Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }

  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  public static int set_status(IntPtr l) {
    try {
      C2066_GC_BUY_RECHARGE_GIFT self = (C2066_GC_BUY_RECHARGE_GIFT)checkSelf(l);
      System.Int16 v;
      // Argument 2 holds the new value, because argument 1 is the object itself.
      checkType(l, 2, out v);
      self.status = v;
      // Returns 0 because a setter pushes nothing back to Lua.
      return 0;
    }
    catch (Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }

  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  public static int get_giftId(IntPtr l) {
    try {
      C2066_GC_BUY_RECHARGE_GIFT self = (C2066_GC_BUY_RECHARGE_GIFT)checkSelf(l);
      pushValue(l, self.giftId);
      return 1;
    }
    catch (Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }

  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  public static int set_giftId(IntPtr l) {
    try {
      C2066_GC_BUY_RECHARGE_GIFT self = (C2066_GC_BUY_RECHARGE_GIFT)checkSelf(l);
      System.Int32 v;
      checkType(l, 2, out v);
      self.giftId = v;
      return 0;
    }
    catch (Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }

  static public void reg(IntPtr l) {
    getTypeTable(l, "C2066_GC_BUY_RECHARGE_GIFT");
    addMember(l, "CmdKey", get_CmdKey, null, false);
    addMember(l, "status", get_status, set_status, true);
    addMember(l, "giftId", get_giftId, set_giftId, true);
    createTypeMetatable(l, constructor, typeof(C2066_GC_BUY_RECHARGE_GIFT), typeof(Net.Package.ProtocolBase));
  }
}
