/*
 * Wraps C2062_GC_GANG_WAR_PUSH_LEADER_CMD for Lua, giving scripts a constructor, a constant CmdKey
 * and read and write access to status, command and point. Each accessor locates the message with
 * checkSelf. Setters convert stack slot 2 to the field's type with checkType. Getters push the
 * field with pushValue and return 1. Exceptions in any callback are handed back to Lua as errors.
 * reg registers these members and builds the metatable, and has to run before scripts use the
 * type.
 */
using System;
using Net;
using Net.Package;

public class Lua_C2062_GC_GANG_WAR_PUSH_LEADER_CMD : SLua.LuaObject {
  public Lua_C2062_GC_GANG_WAR_PUSH_LEADER_CMD() {}
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int constructor(System.IntPtr l) {
    try {
      C2062_GC_GANG_WAR_PUSH_LEADER_CMD o = new C2062_GC_GANG_WAR_PUSH_LEADER_CMD();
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
      // Pushes a fixed literal; no instance is involved, so it also serves lookups on the type.
      pushValue(l,20621054);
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
      C2062_GC_GANG_WAR_PUSH_LEADER_CMD self=(C2062_GC_GANG_WAR_PUSH_LEADER_CMD)checkSelf(l);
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
      C2062_GC_GANG_WAR_PUSH_LEADER_CMD self=(C2062_GC_GANG_WAR_PUSH_LEADER_CMD)checkSelf(l);
      // status is held as Int16, so the Lua value is read at that width.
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
  static public int get_command(System.IntPtr l) {
    try {
      C2062_GC_GANG_WAR_PUSH_LEADER_CMD self=(C2062_GC_GANG_WAR_PUSH_LEADER_CMD)checkSelf(l);
      pushValue(l,self.command);
      return 1;
    }
    catch(Exception e) {
      LuaInterface.LuaDLL.luaL_error(l,e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int set_command(System.IntPtr l) {
    try {
      C2062_GC_GANG_WAR_PUSH_LEADER_CMD self=(C2062_GC_GANG_WAR_PUSH_LEADER_CMD)checkSelf(l);
      // command is read as Int32 from argument 2 and stored without any further check in this
      // method.
      System.Int32 v;
      checkType(l,2,out v);
      self.command=v;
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
      C2062_GC_GANG_WAR_PUSH_LEADER_CMD self=(C2062_GC_GANG_WAR_PUSH_LEADER_CMD)checkSelf(l);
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
      C2062_GC_GANG_WAR_PUSH_LEADER_CMD self=(C2062_GC_GANG_WAR_PUSH_LEADER_CMD)checkSelf(l);
      // point shares the Int32 type used by command.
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
  /// Adds CmdKey as a read-only non-instance member and the other three as writable instance
  /// members, then creates the metatable with ProtocolBase as parent.
  /// </summary>
  static public void reg(IntPtr l) {
    getTypeTable(l,"C2062_GC_GANG_WAR_PUSH_LEADER_CMD");
    addMember(l,"CmdKey",get_CmdKey,null,false);
    addMember(l,"status",get_status,set_status,true);
    addMember(l,"command",get_command,set_command,true);
    addMember(l,"point",get_point,set_point,true);
    createTypeMetatable(l,constructor, typeof(C2062_GC_GANG_WAR_PUSH_LEADER_CMD),typeof(ProtocolBase));
  }
}
