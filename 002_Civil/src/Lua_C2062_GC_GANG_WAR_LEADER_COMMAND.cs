/*
 * Binds the C2062_GC_GANG_WAR_LEADER_COMMAND message to Lua with a constructor, a constant CmdKey
 * and a readable and writable Int16 status. It follows the same SLua pattern: checkSelf fetches
 * the instance, checkType reads slot 2, pushValue returns values, and exceptions become Lua
 * errors.
 */
using System;
using Net;
using Net.Package;

public class Lua_C2062_GC_GANG_WAR_LEADER_COMMAND : SLua.LuaObject {
  public Lua_C2062_GC_GANG_WAR_LEADER_COMMAND() {}
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int constructor(System.IntPtr l) {
    try {
      C2062_GC_GANG_WAR_LEADER_COMMAND o = new C2062_GC_GANG_WAR_LEADER_COMMAND();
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
      // Returns this literal unchanged on every call without touching an instance.
      pushValue(l,20621052);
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
      C2062_GC_GANG_WAR_LEADER_COMMAND self=(C2062_GC_GANG_WAR_LEADER_COMMAND)checkSelf(l);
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
      C2062_GC_GANG_WAR_LEADER_COMMAND self=(C2062_GC_GANG_WAR_LEADER_COMMAND)checkSelf(l);
      System.Int16 v;
      // Slot 2 is read as Int16 to match the status field; setters return 0 because they push
      // nothing.
      checkType(l,2,out v);
      self.status=v;
      return 0;
    }
    catch(Exception e) {
      LuaInterface.LuaDLL.luaL_error(l,e.ToString());
      return 0;
    }
  }
  /// <summary>
  /// The type table is opened first, then both members are added, and the metatable with
  /// ProtocolBase as parent is created last.
  /// </summary>
  static public void reg(IntPtr l) {
    getTypeTable(l,"C2062_GC_GANG_WAR_LEADER_COMMAND");
    addMember(l,"CmdKey",get_CmdKey,null,false);
    addMember(l,"status",get_status,set_status,true);
    createTypeMetatable(l,constructor, typeof(C2062_GC_GANG_WAR_LEADER_COMMAND),typeof(ProtocolBase));
  }
}
