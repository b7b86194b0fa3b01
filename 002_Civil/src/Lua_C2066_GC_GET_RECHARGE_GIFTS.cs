/*
 * Makes C2066_GC_GET_RECHARGE_GIFTS usable from Lua. reg fills its SLua type table with a static
 * CmdKey getter and read/write accessors for status and rechargeGiftList, then seals the table
 * with a metatable that has a constructor and ProtocolBase as its base type. Getters push one
 * field and return 1, setters read Lua argument 2 into the field and return 0, and every callback
 * turns a thrown exception into a Lua error.
 */
using System;
using LuaInterface;
using o = UnityEngine.Object;

public class Lua_C2066_GC_GET_RECHARGE_GIFTS : SLua.LuaObject {
  public Lua_C2066_GC_GET_RECHARGE_GIFTS() {
  }

  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  public static int constructor(IntPtr l) {
    try {
      C2066_GC_GET_RECHARGE_GIFTS o = new C2066_GC_GET_RECHARGE_GIFTS();
      pushValue(l, o);
      return 1;
    }
    catch (Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }

  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int get_CmdKey(IntPtr l) {
    try {
      // Returns the fixed constant with no object needed, matching the false instance flag in reg.
      pushValue(l, 20661002);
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
      C2066_GC_GET_RECHARGE_GIFTS self = (C2066_GC_GET_RECHARGE_GIFTS)checkSelf(l);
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
      C2066_GC_GET_RECHARGE_GIFTS self = (C2066_GC_GET_RECHARGE_GIFTS)checkSelf(l);
      System.Int16 v;
      checkType(l, 2, out v);
      self.status = v;
      return 0;
    }
    catch (Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }

  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  public static int get_rechargeGiftList(IntPtr l) {
    try {
      C2066_GC_GET_RECHARGE_GIFTS self = (C2066_GC_GET_RECHARGE_GIFTS)checkSelf(l);
      // The array is pushed as one value; this getter neither copies nor walks its elements.
      pushValue(l, self.rechargeGiftList);
      return 1;
    }
    catch (Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }

  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  public static int set_rechargeGiftList(IntPtr l) {
    try {
      C2066_GC_GET_RECHARGE_GIFTS self = (C2066_GC_GET_RECHARGE_GIFTS)checkSelf(l);
      listRechargeGift[] v;
      // The incoming value is converted to a listRechargeGift array and replaces the whole field;
      // nothing is merged with the old list.
      checkType(l, 2, out v);
      self.rechargeGiftList = v;
      return 0;
    }
    catch (Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }

  static public void reg(IntPtr l) {
    // addMember calls must come after getTypeTable and before createTypeMetatable, since they fill
    // the table that getTypeTable opened.
    getTypeTable(l, "C2066_GC_GET_RECHARGE_GIFTS");
    addMember(l, "CmdKey", get_CmdKey, null, false);
    addMember(l, "status", get_status, set_status, true);
    addMember(l, "rechargeGiftList", get_rechargeGiftList, set_rechargeGiftList, true);
    createTypeMetatable(l, constructor, typeof(C2066_GC_GET_RECHARGE_GIFTS), typeof(Net.Package.ProtocolBase));
  }
}
