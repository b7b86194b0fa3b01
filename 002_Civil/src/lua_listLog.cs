/*
 * Exposes listLog to Lua with three read-write fields: a 64-bit recordTime, an int templateId, and
 * textParamsMap, an array of mapTextParams. Every accessor takes the listLog from stack slot 1.
 * Getters push one value and return 1; setters read slot 2 and return 0.
 */
using System;
using LuaInterface;
using LuaObject = SLua.LuaObject;

public class Lua_listLog : LuaObject {
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int constructor(IntPtr l) {
    try {
      listLog o;
      o=new listLog();
    pushValue(l,o);
      return 1;
    }
    catch(Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int get_recordTime(IntPtr l) {
    try {
      listLog self=(listLog)checkSelf(l);
      pushValue(l,self.recordTime);
      return 1;
    }
    catch(Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int set_recordTime(IntPtr l) {
    try {
      listLog self=(listLog)checkSelf(l);
      // recordTime is the only 64-bit field in these bindings, so slot 2 is read as System.Int64
      // before being stored.
      System.Int64 v;
      checkType(l,2,out v);
      self.recordTime=v;
      return 0;
    }
    catch(Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int get_templateId(IntPtr l) {
    try {
      listLog self=(listLog)checkSelf(l);
      pushValue(l,self.templateId);
      return 1;
    }
    catch(Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int set_templateId(IntPtr l) {
    try {
      listLog self=(listLog)checkSelf(l);
      System.Int32 v;
      checkType(l,2,out v);
      self.templateId=v;
      return 0;
    }
    catch(Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int get_textParamsMap(IntPtr l) {
    try {
      listLog self=(listLog)checkSelf(l);
      pushValue(l,self.textParamsMap);
      return 1;
    }
    catch(Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int set_textParamsMap(IntPtr l) {
    try {
      listLog self=(listLog)checkSelf(l);
      mapTextParams[] v;
      // Converts slot 2 to a mapTextParams array and assigns it, replacing the previous array as a
      // whole. A conversion failure leaves the field unchanged and becomes a Lua error.
      checkType(l,2,out v);
      self.textParamsMap=v;
      return 0;
    }
    catch(Exception e) {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  static public void reg(IntPtr l) {
    getTypeTable(l,"listLog");
    addMember(l,"recordTime",get_recordTime,set_recordTime,true);
    addMember(l,"templateId",get_templateId,set_templateId,true);
    // These strings are the names Lua scripts read and write, and each matches its C# field name
    // exactly.
    addMember(l,"textParamsMap",get_textParamsMap,set_textParamsMap,true);
    createTypeMetatable(l,constructor, typeof(listLog),typeof(Net.Package.ProtocolBase));
  }
}
