/*
 * Exposes C2062_GC_GANG_WAR_PUSH_POINT_CHANGE to Lua so scripts can create it and get or set
 * status, point, gangName and colorId, and read a constant CmdKey. Every getter takes the message
 * from the stack with checkSelf and pushes one field, returning 1. Every setter reads stack slot 2
 * with checkType as the field's declared type, assigns it and returns 0. Any exception becomes a
 * Lua error carrying the exception text. reg builds the type's Lua table and metatable and must
 * run on a Lua state before scripts there can use the type.
 */
using System;
using Net;
using Net.Package;

public class Lua_C2062_GC_GANG_WAR_PUSH_POINT_CHANGE : SLua.LuaObject {
  public Lua_C2062_GC_GANG_WAR_PUSH_POINT_CHANGE() {}
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int constructor(System.IntPtr l) {
    try {
      // Creates an empty message; its fields are filled afterwards through the setters.
      C2062_GC_GANG_WAR_PUSH_POINT_CHANGE o = new C2062_GC_GANG_WAR_PUSH_POINT_CHANGE();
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
      // Returns the same literal each time without reading the instance.
      pushValue(l,20621064);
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
      C2062_GC_GANG_WAR_PUSH_POINT_CHANGE self=(C2062_GC_GANG_WAR_PUSH_POINT_CHANGE)checkSelf(l);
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
      C2062_GC_GANG_WAR_PUSH_POINT_CHANGE self=(C2062_GC_GANG_WAR_PUSH_POINT_CHANGE)checkSelf(l);
      // Slot 2 is read as Int16, the narrowest field in this message.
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
      C2062_GC_GANG_WAR_PUSH_POINT_CHANGE self=(C2062_GC_GANG_WAR_PUSH_POINT_CHANGE)checkSelf(l);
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
      C2062_GC_GANG_WAR_PUSH_POINT_CHANGE self=(C2062_GC_GANG_WAR_PUSH_POINT_CHANGE)checkSelf(l);
      // point is read as a 32-bit integer.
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
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int get_gangName(System.IntPtr l) {
    try {
      C2062_GC_GANG_WAR_PUSH_POINT_CHANGE self=(C2062_GC_GANG_WAR_PUSH_POINT_CHANGE)checkSelf(l);
      pushValue(l,self.gangName);
      return 1;
    }
    catch(Exception e) {
      LuaInterface.LuaDLL.luaL_error(l,e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int set_gangName(System.IntPtr l) {
    try {
      C2062_GC_GANG_WAR_PUSH_POINT_CHANGE self=(C2062_GC_GANG_WAR_PUSH_POINT_CHANGE)checkSelf(l);
      // gangName is the only string field in this set of bindings; slot 2 is converted to a string
      // and assigned directly.
      System.String v;
      checkType(l,2,out v);
      self.gangName=v;
      return 0;
    }
    catch(Exception e) {
      LuaInterface.LuaDLL.luaL_error(l,e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int get_colorId(System.IntPtr l) {
    try {
      C2062_GC_GANG_WAR_PUSH_POINT_CHANGE self=(C2062_GC_GANG_WAR_PUSH_POINT_CHANGE)checkSelf(l);
      pushValue(l,self.colorId);
      return 1;
    }
    catch(Exception e) {
      LuaInterface.LuaDLL.luaL_error(l,e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int set_colorId(System.IntPtr l) {
    try {
      C2062_GC_GANG_WAR_PUSH_POINT_CHANGE self=(C2062_GC_GANG_WAR_PUSH_POINT_CHANGE)checkSelf(l);
      // colorId is stored as Int32, read from slot 2 like point.
      System.Int32 v;
      checkType(l,2,out v);
      self.colorId=v;
      return 0;
    }
    catch(Exception e) {
      LuaInterface.LuaDLL.luaL_error(l,e.ToString());
      return 0;
    }
  }
  static public void reg(IntPtr l) {
    getTypeTable(l,"C2062_GC_GANG_WAR_PUSH_POINT_CHANGE");
    // CmdKey gets no setter and the false flag, making it read-only and not tied to an instance.
    addMember(l,"CmdKey",get_CmdKey,null,false);
    addMember(l,"status",get_status,set_status,true);
    addMember(l,"point",get_point,set_point,true);
    addMember(l,"gangName",get_gangName,set_gangName,true);
    addMember(l,"colorId",get_colorId,set_colorId,true);
    // Called after all five members are added, passing the constructor and ProtocolBase as the
    // parent type.
    createTypeMetatable(l,constructor, typeof(C2062_GC_GANG_WAR_PUSH_POINT_CHANGE),typeof(ProtocolBase));
  }
}
