/*
 * Makes listLaw usable from Lua, with an int lawId and an array of listRune entries in runeList.
 * reg registers both under the listLaw type table, and each accessor converts between the Lua
 * value and the field.
 */
using System;
using LuaInterface;
using LuaObject = SLua.LuaObject;

public class Lua_listLaw : LuaObject {
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int constructor(IntPtr l) {
    try {
      listLaw o;
      o=new listLaw();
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
      listLaw self=(listLaw)checkSelf(l);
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
      listLaw self=(listLaw)checkSelf(l);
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
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int get_runeList(IntPtr l) {
    try {
      listLaw self=(listLaw)checkSelf(l);
      pushValue(l,self.runeList);
      return 1;
    }
    catch(Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int set_runeList(IntPtr l) {
    try {
      listLaw self=(listLaw)checkSelf(l);
      listRune[] v;
      // The value in slot 2 is converted to a listRune array and replaces runeList outright. No
      // elements of the previous array are kept or merged.
      checkType(l,2,out v);
      self.runeList=v;
      return 0;
    }
    catch(Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  static public void reg(IntPtr l) {
    getTypeTable(l,"listLaw");
    addMember(l,"lawId",get_lawId,set_lawId,true);
    // runeList is registered as a read-write member even though it holds an array, so scripts can
    // swap the whole list at once.
    addMember(l,"runeList",get_runeList,set_runeList,true);
    createTypeMetatable(l,constructor, typeof(listLaw),typeof(Net.Package.ProtocolBase));
  }
}
