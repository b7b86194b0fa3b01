/*
 * Makes the C2062_GC_GANG_WAR_PUSH_POINT_ALERT message usable from Lua, with a constructor, a
 * constant CmdKey, and readable and writable status and point fields. Accessors follow the SLua
 * pattern of checkSelf for the instance, checkType for slot 2 and pushValue for results.
 * Exceptions are reported to Lua as errors.
 */
using System;
using Net;
using Net.Package;

public class Lua_C2062_GC_GANG_WAR_PUSH_POINT_ALERT : SLua.LuaObject {
  public Lua_C2062_GC_GANG_WAR_PUSH_POINT_ALERT() {}
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int constructor(System.IntPtr l) {
    try {
      C2062_GC_GANG_WAR_PUSH_POINT_ALERT o = new C2062_GC_GANG_WAR_PUSH_POINT_ALERT();
      pushValue(l, o);
      return 1;
    }
    catch(Exception e) {
      LuaInterface.LuaDLL.luaL_error(l,e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int get_CmdKey(System.IntPtr l) {
    try {
      // Constant key pushed on every call; it does not depend on any field of the message.
      pushValue(l,20621060);
      return 1;
    }
    catch(Exception e) {
      LuaInterface.LuaDLL.luaL_error(l,e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int get_status(System.IntPtr l) {
    try {
      C2062_GC_GANG_WAR_PUSH_POINT_ALERT self=(C2062_GC_GANG_WAR_PUSH_POINT_ALERT)checkSelf(l);
      pushValue(l,self.status);
      return 1;
    }
    catch(Exception e) {
      LuaInterface.LuaDLL.luaL_error(l,e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int set_status(System.IntPtr l) {
    try {
      C2062_GC_GANG_WAR_PUSH_POINT_ALERT self=(C2062_GC_GANG_WAR_PUSH_POINT_ALERT)checkSelf(l);
      // Status is read as a 16-bit integer to match the field's type.
      System.Int16 v;
      checkType(l,2,out v);
      self.status=v;
      return 0;
    }
    catch(Exception e) {
      LuaInterface.LuaDLL.luaL_error(l,e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int get_point(System.IntPtr l) {
    try {
      C2062_GC_GANG_WAR_PUSH_POINT_ALERT self=(C2062_GC_GANG_WAR_PUSH_POINT_ALERT)checkSelf(l);
      pushValue(l,self.point);
      return 1;
    }
    catch(Exception e) {
      LuaInterface.LuaDLL.luaL_error(l,e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int set_point(System.IntPtr l) {
    try {
      C2062_GC_GANG_WAR_PUSH_POINT_ALERT self=(C2062_GC_GANG_WAR_PUSH_POINT_ALERT)checkSelf(l);
      // point is read as Int32 and replaces the previous value.
      System.Int32 v;
      checkType(l,2,out v);
      self.point=v;
      return 0;
    }
    catch(Exception e) {
      LuaInterface.LuaDLL.luaL_error(l,e.ToString());
      return 0;
    }
  }
  /// <summary>
  /// The table is opened before members are added, and the metatable, with ProtocolBase as parent,
  /// is created last.
  /// </summary>
  static public void reg(IntPtr l) {
    getTypeTable(l,"C2062_GC_GANG_WAR_PUSH_POINT_ALERT");
    addMember(l,"CmdKey",get_CmdKey,null,false);
    addMember(l,"status",get_status,set_status,true);
    addMember(l,"point",get_point,set_point,true);
    createTypeMetatable(l,constructor, typeof(C2062_GC_GANG_WAR_PUSH_POINT_ALERT),typeof(ProtocolBase));
  }
}
