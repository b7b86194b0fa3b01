/*
 * Binds C2067_GC_GET_FUBEN_INFO to Lua through SLua. reg opens the type table, registers a static
 * CmdKey plus read/write status and fubenList accessors, and finishes with a metatable holding the
 * constructor and the ProtocolBase base. Each callback finds the instance in Lua argument 1, and
 * the exception handling in each one raises failures as Lua errors.
 */
using System;
using LuaInterface;
using o = UnityEngine.Object;
using Net.Package;

public class Lua_C2067_GC_GET_FUBEN_INFO : SLua.LuaObject {
  public Lua_C2067_GC_GET_FUBEN_INFO() {
  }

  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  public static int constructor(IntPtr l) {
    try {
      C2067_GC_GET_FUBEN_INFO o = new C2067_GC_GET_FUBEN_INFO();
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
      // The constant is pushed without any instance, since reg registers CmdKey as a non-instance,
      // read-only member.
      pushValue(l, 20671002);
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
      C2067_GC_GET_FUBEN_INFO self = (C2067_GC_GET_FUBEN_INFO)checkSelf(l);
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
      C2067_GC_GET_FUBEN_INFO self = (C2067_GC_GET_FUBEN_INFO)checkSelf(l);
      System.Int16 v;
      // status is a 16-bit field, so the Lua value is read as Int16 rather than a wider integer.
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
  public static int get_fubenList(IntPtr l) {
    try {
      C2067_GC_GET_FUBEN_INFO self = (C2067_GC_GET_FUBEN_INFO)checkSelf(l);
      pushValue(l, self.fubenList);
      return 1;
    }
    catch (Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }

  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  public static int set_fubenList(IntPtr l) {
    try {
      C2067_GC_GET_FUBEN_INFO self = (C2067_GC_GET_FUBEN_INFO)checkSelf(l);
      listFuben[] v;
      // The converted listFuben array replaces fubenList wholesale, and the old array reference is
      // dropped.
      checkType(l, 2, out v);
      self.fubenList = v;
      return 0;
    }
    catch (Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }

  static public void reg(IntPtr l) {
    getTypeTable(l, "C2067_GC_GET_FUBEN_INFO");
    // A null setter makes CmdKey read-only from Lua.
    addMember(l, "CmdKey", get_CmdKey, null, false);
    addMember(l, "status", get_status, set_status, true);
    addMember(l, "fubenList", get_fubenList, set_fubenList, true);
    createTypeMetatable(l, constructor, typeof(C2067_GC_GET_FUBEN_INFO), typeof(Net.Package.ProtocolBase));
  }
}
