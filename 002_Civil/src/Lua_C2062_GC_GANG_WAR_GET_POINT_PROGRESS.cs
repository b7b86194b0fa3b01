/*
 * Exposes the C2062_GC_GANG_WAR_GET_POINT_PROGRESS message class to Lua through SLua, so scripts
 * can create one and read or write its status, gangId and progressList fields. Every callback
 * receives the Lua state pointer. Getters and setters take the target object from the stack with
 * checkSelf, setters read the new value from stack slot 2 with checkType, and pushValue pushes
 * results. The int each callback returns is the number of values it leaves for Lua. reg wires the
 * callbacks into the type's Lua table and has to run on a Lua state before scripts can use the
 * type there.
 */
using System;
using Net;
using Net.Package;

public class Lua_C2062_GC_GANG_WAR_GET_POINT_PROGRESS : SLua.LuaObject {
  public Lua_C2062_GC_GANG_WAR_GET_POINT_PROGRESS() {}
  /// <summary>
  /// Construction from Lua builds an empty message and pushes it, so it returns one result. Any
  /// exception goes back to Lua as a Lua error carrying the full exception text instead of escaping
  /// into native code.
  /// </summary>
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int constructor(System.IntPtr l) {
    try {
      C2062_GC_GANG_WAR_GET_POINT_PROGRESS o = new C2062_GC_GANG_WAR_GET_POINT_PROGRESS();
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
      pushValue(l,20621022);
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
      C2062_GC_GANG_WAR_GET_POINT_PROGRESS self=(C2062_GC_GANG_WAR_GET_POINT_PROGRESS)checkSelf(l);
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
      C2062_GC_GANG_WAR_GET_POINT_PROGRESS self=(C2062_GC_GANG_WAR_GET_POINT_PROGRESS)checkSelf(l);
      // The Lua number in slot 2 is read as a 16-bit integer, the type of the status field.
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
      C2062_GC_GANG_WAR_GET_POINT_PROGRESS self=(C2062_GC_GANG_WAR_GET_POINT_PROGRESS)checkSelf(l);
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
      C2062_GC_GANG_WAR_GET_POINT_PROGRESS self=(C2062_GC_GANG_WAR_GET_POINT_PROGRESS)checkSelf(l);
      // gangId is 64-bit, wider than status, so the Lua value is read as Int64.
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
  static public int get_progressList(System.IntPtr l) {
    try {
      C2062_GC_GANG_WAR_GET_POINT_PROGRESS self=(C2062_GC_GANG_WAR_GET_POINT_PROGRESS)checkSelf(l);
      pushValue(l,self.progressList);
      return 1;
    }
    catch(Exception e) {
      LuaInterface.LuaDLL.luaL_error(l,e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int set_progressList(System.IntPtr l) {
    try {
      C2062_GC_GANG_WAR_GET_POINT_PROGRESS self=(C2062_GC_GANG_WAR_GET_POINT_PROGRESS)checkSelf(l);
      // The whole array is replaced, not merged: the Lua value in slot 2 is converted to a
      // listProgress array and assigned as the new list.
      listProgress[] v;
      checkType(l,2,out v);
      self.progressList=v;
      return 0;
    }
    catch(Exception e) {
      LuaInterface.LuaDLL.luaL_error(l,e.ToString());
      return 0;
    }
  }
  static public void reg(IntPtr l) {
    getTypeTable(l,"C2062_GC_GANG_WAR_GET_POINT_PROGRESS");
    // A null setter with the false flag makes CmdKey a read-only, non-instance member. The three
    // members after it pass true and both accessors, so they are readable and writable on each
    // instance.
    addMember(l,"CmdKey",get_CmdKey,null,false);
    addMember(l,"status",get_status,set_status,true);
    addMember(l,"gangId",get_gangId,set_gangId,true);
    addMember(l,"progressList",get_progressList,set_progressList,true);
    // Called after all members are added, passing the constructor and ProtocolBase as the parent
    // type of this binding.
    createTypeMetatable(l,constructor, typeof(C2062_GC_GANG_WAR_GET_POINT_PROGRESS),typeof(ProtocolBase));
  }
}
