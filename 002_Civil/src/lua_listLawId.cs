/*
 * Lets Lua build listLawId objects holding one int, lawId, and read or write it by name. reg must
 * be called on the Lua state before scripts can see the type.
 */
using System;
using LuaInterface;
using LuaObject = SLua.LuaObject;

public class Lua_listLawId : LuaObject {
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int constructor(IntPtr l) {
    try {
      listLawId o;
      o=new listLawId();
    pushValue(l,o);
      return 1;
    }
    catch(Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int get_lawId(IntPtr l) {
    try {
      listLawId self=(listLawId)checkSelf(l);
      pushValue(l,self.lawId);
      return 1;
    }
    catch(Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int set_lawId(IntPtr l) {
    try {
      listLawId self=(listLawId)checkSelf(l);
      System.Int32 v;
      checkType(l,2,out v);
      self.lawId=v;
      return 0;
    }
    catch(Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  static public void reg(IntPtr l) {
    getTypeTable(l,"listLawId");
    addMember(l,"lawId",get_lawId,set_lawId,true);
    // Runs last, after lawId is added, so the type is completed with its constructor and with
    // ProtocolBase as its base type.
    createTypeMetatable(l,constructor, typeof(listLawId),typeof(Net.Package.ProtocolBase));
  }
}
