/// <summary>
/// Binds the C2032_GC_BATTLE_ACTIVITY_INFO packet to Lua: a constructor, a fixed CmdKey, a
/// read/write Int16 status, and activityList, an array of mapActivity. reg adds these members
/// between getTypeTable and createTypeMetatable, with ProtocolBase as parent. Every accessor works
/// on the packet found at Lua stack slot 1.
/// </summary>
public class Lua_C2032_GC_BATTLE_ACTIVITY_INFO : SLua.LuaObject {
  public Lua_C2032_GC_BATTLE_ACTIVITY_INFO() {}
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int constructor(System.IntPtr l) {
    try {
      C2032_GC_BATTLE_ACTIVITY_INFO o = new C2032_GC_BATTLE_ACTIVITY_INFO();
      SLua.LuaObject.pushValue(l,o);
      return 1;
    }
    catch(System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int get_CmdKey(System.IntPtr l) {
    try {
      SLua.LuaObject.pushValue(l,20323202);
      return 1;
    }
    catch(System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int get_status(System.IntPtr l) {
    try {
      C2032_GC_BATTLE_ACTIVITY_INFO self=(C2032_GC_BATTLE_ACTIVITY_INFO)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l,self.status);
      return 1;
    }
    catch(System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int set_status(System.IntPtr l) {
    try {
      C2032_GC_BATTLE_ACTIVITY_INFO self=(C2032_GC_BATTLE_ACTIVITY_INFO)SLua.LuaObject.checkSelf(l);
      System.Int16 v;
      SLua.LuaObject.checkType(l,2,out v);
      self.status=v;
      return 0;
    }
    catch(System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int get_activityList(System.IntPtr l) {
    try {
      C2032_GC_BATTLE_ACTIVITY_INFO self=(C2032_GC_BATTLE_ACTIVITY_INFO)SLua.LuaObject.checkSelf(l);
      // Pushes the array the packet holds. How it appears in Lua is decided by pushValue, not
      // here.
      SLua.LuaObject.pushValue(l,self.activityList);
      return 1;
    }
    catch(System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int set_activityList(System.IntPtr l) {
    try {
      C2032_GC_BATTLE_ACTIVITY_INFO self=(C2032_GC_BATTLE_ACTIVITY_INFO)SLua.LuaObject.checkSelf(l);
      mapActivity[] v;
      // The whole array is replaced by whatever checkType builds from argument 2, with no merging
      // into the old list. If reading fails, the previous array stays in place.
      SLua.LuaObject.checkType(l,2,out v);
      self.activityList=v;
      return 0;
    }
    catch(System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  static public void reg(System.IntPtr l) {
    SLua.LuaObject.getTypeTable(l,"C2032_GC_BATTLE_ACTIVITY_INFO");
    SLua.LuaObject.addMember(l,"CmdKey",get_CmdKey,null,false);
    SLua.LuaObject.addMember(l,"status",get_status,set_status,true);
    // Registered with both accessors and the instance flag, so Lua can read and replace
    // activityList on each packet object.
    SLua.LuaObject.addMember(l,"activityList",get_activityList,set_activityList,true);
    SLua.LuaObject.createTypeMetatable(l,constructor, typeof(C2032_GC_BATTLE_ACTIVITY_INFO),typeof(Net.Package.ProtocolBase));
  }
}
