/*
 * Binds listItemModelId for Lua with two int fields, itemModelId and num. reg installs the
 * accessors, and each accessor works on the object that Lua passes as self in stack slot 1.
 */
using System;
using LuaInterface;
using LuaObject = SLua.LuaObject;

public class Lua_listItemModelId : LuaObject {
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int constructor(IntPtr l) {
    try {
      listItemModelId o;
      // The new instance is pushed as the only return value, so Lua receives it directly as the
      // constructor result.
      o=new listItemModelId();
    pushValue(l,o);
      return 1;
    }
    catch(Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int get_itemModelId(IntPtr l) {
    try {
      listItemModelId self=(listItemModelId)checkSelf(l);
      pushValue(l,self.itemModelId);
      return 1;
    }
    catch(Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int set_itemModelId(IntPtr l) {
    try {
      listItemModelId self=(listItemModelId)checkSelf(l);
      System.Int32 v;
      checkType(l,2,out v);
      self.itemModelId=v;
      return 0;
    }
    catch(Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int get_num(IntPtr l) {
    try {
      listItemModelId self=(listItemModelId)checkSelf(l);
      pushValue(l,self.num);
      return 1;
    }
    catch(Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int set_num(IntPtr l) {
    try {
      listItemModelId self=(listItemModelId)checkSelf(l);
      // num here is a 32-bit int, so it can hold values beyond the 16-bit range that
      // listHistory.num is limited to.
      System.Int32 v;
      checkType(l,2,out v);
      self.num=v;
      return 0;
    }
    catch(Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  static public void reg(IntPtr l) {
    getTypeTable(l,"listItemModelId");
    addMember(l,"itemModelId",get_itemModelId,set_itemModelId,true);
    addMember(l,"num",get_num,set_num,true);
    createTypeMetatable(l,constructor, typeof(listItemModelId),typeof(Net.Package.ProtocolBase));
  }
}
