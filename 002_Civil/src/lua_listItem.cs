/*
 * Exposes listItem to Lua with five read-write fields, two stored as bytes (isBuy, consume) and
 * three as 32-bit ints (itemId, number, outputId). Each getter pushes one value and returns 1.
 * Each setter reads slot 2 and returns 0, and reg ties them all to the names Lua code uses.
 */
using System;
using LuaInterface;
using LuaObject = SLua.LuaObject;

public class Lua_listItem : LuaObject {
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int constructor(IntPtr l) {
    try {
      listItem o;
      o=new listItem();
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
      listItem self=(listItem)checkSelf(l);
      // checkSelf fetches the object from slot 1. The cast throws if that object is of another
      // type, and the catch turns this into a Lua error.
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
      listItem self=(listItem)checkSelf(l);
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
  static public int get_isBuy(IntPtr l) {
    try {
      listItem self=(listItem)checkSelf(l);
      pushValue(l,self.isBuy);
      return 1;
    }
    catch(Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int set_isBuy(IntPtr l) {
    try {
      listItem self=(listItem)checkSelf(l);
      System.Byte v;
      checkType(l,2,out v);
      // isBuy is typed as a byte rather than a bool, so the value in slot 2 is converted to
      // System.Byte.
      self.isBuy=v;
      return 0;
    }
    catch(Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int get_consume(IntPtr l) {
    try {
      listItem self=(listItem)checkSelf(l);
      pushValue(l,self.consume);
      return 1;
    }
    catch(Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int set_consume(IntPtr l) {
    try {
      listItem self=(listItem)checkSelf(l);
      System.Byte v;
      checkType(l,2,out v);
      self.consume=v;
      return 0;
    }
    catch(Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int get_number(IntPtr l) {
    try {
      listItem self=(listItem)checkSelf(l);
      pushValue(l,self.number);
      return 1;
    }
    catch(Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int set_number(IntPtr l) {
    try {
      listItem self=(listItem)checkSelf(l);
      System.Int32 v;
      checkType(l,2,out v);
      // For example, item.number = 3 in Lua runs this method with 3 in slot 2. The field becomes 3
      // and no result is pushed.
      self.number=v;
      return 0;
    }
    catch(Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int get_outputId(IntPtr l) {
    try {
      listItem self=(listItem)checkSelf(l);
      pushValue(l,self.outputId);
      return 1;
    }
    catch(Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int set_outputId(IntPtr l) {
    try {
      listItem self=(listItem)checkSelf(l);
      System.Int32 v;
      checkType(l,2,out v);
      self.outputId=v;
      return 0;
    }
    catch(Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  static public void reg(IntPtr l) {
    // Each addMember pairs a Lua name with its getter and setter. Scripts use these name strings,
    // so renaming one breaks any script using the old name even though the C# field is unchanged.
    // The final true registers the member on instances.
    getTypeTable(l,"listItem");
    addMember(l,"itemId",get_itemId,set_itemId,true);
    addMember(l,"isBuy",get_isBuy,set_isBuy,true);
    addMember(l,"consume",get_consume,set_consume,true);
    addMember(l,"number",get_number,set_number,true);
    addMember(l,"outputId",get_outputId,set_outputId,true);
    // Runs after all the addMember calls so that the finished type includes them, with
    // ProtocolBase given as the base type.
    createTypeMetatable(l,constructor, typeof(listItem),typeof(Net.Package.ProtocolBase));
  }
}
