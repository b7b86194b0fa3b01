/*
 * Lets Lua scripts build and inspect C2062_GC_GANG_WAR_NOTICE_LEADER_MOVE messages, exposing
 * status, gangId and point as instance properties plus a constant CmdKey. Getters fetch the
 * instance with checkSelf and push one field. Setters read slot 2 as that field's exact type
 * (Int16, Int64 or Int32), write it back and return 0, since they leave nothing on the stack. reg
 * has to run on a Lua state before scripts there can use the type.
 */
using System;
using Net;
using Net.Package;

public class Lua_C2062_GC_GANG_WAR_NOTICE_LEADER_MOVE : SLua.LuaObject {
  public Lua_C2062_GC_GANG_WAR_NOTICE_LEADER_MOVE() {}
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int constructor(System.IntPtr l) {
    try {
      C2062_GC_GANG_WAR_NOTICE_LEADER_MOVE o = new C2062_GC_GANG_WAR_NOTICE_LEADER_MOVE();
      pushValue(l, o);
      return 1;
    }
    catch(Exception e) {
      // An exception from any step, including a failed construction, reaches Lua as an error with
      // the exception text rather than propagating out of the callback.
      LuaInterface.LuaDLL.luaL_error(l,e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int get_CmdKey(System.IntPtr l) {
    try {
      // Fixed literal for this message type; it is never read from or written to the object.
      pushValue(l,20621058);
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
      C2062_GC_GANG_WAR_NOTICE_LEADER_MOVE self=(C2062_GC_GANG_WAR_NOTICE_LEADER_MOVE)checkSelf(l);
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
      C2062_GC_GANG_WAR_NOTICE_LEADER_MOVE self=(C2062_GC_GANG_WAR_NOTICE_LEADER_MOVE)checkSelf(l);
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
  static public int get_gangId(System.IntPtr l) {
    try {
      C2062_GC_GANG_WAR_NOTICE_LEADER_MOVE self=(C2062_GC_GANG_WAR_NOTICE_LEADER_MOVE)checkSelf(l);
      pushValue(l,self.gangId);
      return 1;
    }
    catch(Exception e) {
      LuaInterface.LuaDLL.luaL_error(l,e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int set_gangId(System.IntPtr l) {
    try {
      C2062_GC_GANG_WAR_NOTICE_LEADER_MOVE self=(C2062_GC_GANG_WAR_NOTICE_LEADER_MOVE)checkSelf(l);
      // gangId is the only 64-bit field here, so its value is read as Int64 while status and point
      // use narrower types.
      System.Int64 v;
      checkType(l,2,out v);
      self.gangId=v;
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
      C2062_GC_GANG_WAR_NOTICE_LEADER_MOVE self=(C2062_GC_GANG_WAR_NOTICE_LEADER_MOVE)checkSelf(l);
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
      C2062_GC_GANG_WAR_NOTICE_LEADER_MOVE self=(C2062_GC_GANG_WAR_NOTICE_LEADER_MOVE)checkSelf(l);
      // point is read as a 32-bit integer and assigned as is.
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
  static public void reg(IntPtr l) {
    getTypeTable(l,"C2062_GC_GANG_WAR_NOTICE_LEADER_MOVE");
    // Registered with a null setter and false, so CmdKey is read-only and not tied to an instance.
    addMember(l,"CmdKey",get_CmdKey,null,false);
    addMember(l,"status",get_status,set_status,true);
    addMember(l,"gangId",get_gangId,set_gangId,true);
    addMember(l,"point",get_point,set_point,true);
    // Runs after every addMember call, handing over the constructor and ProtocolBase as the parent
    // type.
    createTypeMetatable(l,constructor, typeof(C2062_GC_GANG_WAR_NOTICE_LEADER_MOVE),typeof(ProtocolBase));
  }
}
