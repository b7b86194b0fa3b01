/*
 * Exposes listHistory to Lua. reg registers the itemId and num fields under the listHistory type
 * table. Each callback takes the object from Lua stack slot 1, moves one value between Lua and the
 * field, and turns any exception into a Lua error.
 */
using System;
using LuaInterface;
using LuaObject = SLua.LuaObject;

public class Lua_listHistory : LuaObject {
  /// <summary>
  /// The returned int is the number of results left on the Lua stack. That is 1 here, the new
  /// listHistory, and any arguments Lua passes are ignored.
  /// </summary>
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int constructor(IntPtr l) {
    try {
      listHistory o;
      o=new listHistory();
    pushValue(l,o);
      return 1;
    }
    catch(Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int get_itemId(IntPtr l) {
    try {
      listHistory self=(listHistory)checkSelf(l);
      pushValue(l,self.itemId);
      return 1;
    }
    catch(Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int set_itemId(IntPtr l) {
    try {
      listHistory self=(listHistory)checkSelf(l);
      System.Int32 v;
      checkType(l,2,out v);
      self.itemId=v;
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
      listHistory self=(listHistory)checkSelf(l);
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
      listHistory self=(listHistory)checkSelf(l);
      System.Int16 v;
      // num is read from slot 2 as a 16-bit short, while itemId above is read as a 32-bit int.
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
    getTypeTable(l,"listHistory");
    addMember(l,"itemId",get_itemId,set_itemId,true);
    addMember(l,"num",get_num,set_num,true);
    createTypeMetatable(l,constructor, typeof(listHistory),typeof(Net.Package.ProtocolBase));
  }
}
