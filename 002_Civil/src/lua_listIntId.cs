/*
 * Lets Lua create listIntId objects and get or set their single int field, troopId. reg registers
 * it under the listIntId type table, with ProtocolBase as the base type.
 */
using System;
using LuaInterface;
using LuaObject = SLua.LuaObject;

public class Lua_listIntId : LuaObject {
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int constructor(IntPtr l) {
    try {
      listIntId o;
      o=new listIntId();
    pushValue(l,o);
      return 1;
    }
    catch(Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int get_troopId(IntPtr l) {
    try {
      listIntId self=(listIntId)checkSelf(l);
      pushValue(l,self.troopId);
      return 1;
    }
    catch(Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int set_troopId(IntPtr l) {
    try {
      listIntId self=(listIntId)checkSelf(l);
      System.Int32 v;
      // Reads the new troopId from slot 2, after self in slot 1. If reading or converting it
      // throws, the field keeps its old value and the catch reports the error to Lua.
      checkType(l,2,out v);
      self.troopId=v;
      return 0;
    }
    catch(Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  static public void reg(IntPtr l) {
    getTypeTable(l,"listIntId");
    addMember(l,"troopId",get_troopId,set_troopId,true);
    createTypeMetatable(l,constructor, typeof(listIntId),typeof(Net.Package.ProtocolBase));
  }
}
