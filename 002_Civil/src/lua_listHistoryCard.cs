/*
 * Binds listHistoryCard for Lua with five read-write fields: cardId, level, hp and att as 32-bit
 * ints, and cardQuality as a byte. reg must run against a Lua state before scripts use the type.
 * After that, reading card.hp in Lua calls get_hp, which finds the object in stack slot 1 and
 * pushes one value. Assigning a field calls the matching setter with the new value in slot 2.
 */
using System;
using LuaInterface;
using LuaObject = SLua.LuaObject;

public class Lua_listHistoryCard : LuaObject {
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int constructor(IntPtr l) {
    try {
      listHistoryCard o;
      o=new listHistoryCard();
    pushValue(l,o);
      return 1;
    }
    catch(Exception e) {
      // Any exception from construction goes back to Lua as an error whose message is the full
      // exception text, stack trace included, so it does not escape into the native Lua runtime.
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int get_cardId(IntPtr l) {
    try {
      listHistoryCard self=(listHistoryCard)checkSelf(l);
      pushValue(l,self.cardId);
      return 1;
    }
    catch(Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int set_cardId(IntPtr l) {
    try {
      listHistoryCard self=(listHistoryCard)checkSelf(l);
      System.Int32 v;
      // Slot 1 holds the object and slot 2 the assigned value. For example, card.cardId = 7 leaves
      // 7 in the field and pushes nothing, hence the return of 0.
      checkType(l,2,out v);
      self.cardId=v;
      return 0;
    }
    catch(Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int get_level(IntPtr l) {
    try {
      listHistoryCard self=(listHistoryCard)checkSelf(l);
      pushValue(l,self.level);
      return 1;
    }
    catch(Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int set_level(IntPtr l) {
    try {
      listHistoryCard self=(listHistoryCard)checkSelf(l);
      System.Int32 v;
      checkType(l,2,out v);
      self.level=v;
      return 0;
    }
    catch(Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int get_hp(IntPtr l) {
    try {
      listHistoryCard self=(listHistoryCard)checkSelf(l);
      pushValue(l,self.hp);
      return 1;
    }
    catch(Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int set_hp(IntPtr l) {
    try {
      listHistoryCard self=(listHistoryCard)checkSelf(l);
      System.Int32 v;
      checkType(l,2,out v);
      self.hp=v;
      return 0;
    }
    catch(Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int get_att(IntPtr l) {
    try {
      listHistoryCard self=(listHistoryCard)checkSelf(l);
      pushValue(l,self.att);
      return 1;
    }
    catch(Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int set_att(IntPtr l) {
    try {
      listHistoryCard self=(listHistoryCard)checkSelf(l);
      System.Int32 v;
      checkType(l,2,out v);
      self.att=v;
      return 0;
    }
    catch(Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int get_cardQuality(IntPtr l) {
    try {
      listHistoryCard self=(listHistoryCard)checkSelf(l);
      pushValue(l,self.cardQuality);
      return 1;
    }
    catch(Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int set_cardQuality(IntPtr l) {
    try {
      listHistoryCard self=(listHistoryCard)checkSelf(l);
      System.Byte v;
      // cardQuality is the only byte-typed field in this binding, so the value in slot 2 is
      // converted to System.Byte before it is stored.
      checkType(l,2,out v);
      self.cardQuality=v;
      return 0;
    }
    catch(Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  static public void reg(IntPtr l) {
    // The members below are added to the table opened here. createTypeMetatable then completes the
    // type with the constructor and with ProtocolBase named as base type, so none of
    // ProtocolBase's own members are registered again in this table.
    getTypeTable(l,"listHistoryCard");
    addMember(l,"cardId",get_cardId,set_cardId,true);
    addMember(l,"level",get_level,set_level,true);
    addMember(l,"hp",get_hp,set_hp,true);
    addMember(l,"att",get_att,set_att,true);
    addMember(l,"cardQuality",get_cardQuality,set_cardQuality,true);
    createTypeMetatable(l,constructor, typeof(listHistoryCard),typeof(Net.Package.ProtocolBase));
  }
}
