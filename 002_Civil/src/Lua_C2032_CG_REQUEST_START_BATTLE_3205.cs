/// <summary>
/// Exposes C2032_CG_REQUEST_START_BATTLE_3205 to Lua with a constructor and one read/write Byte
/// field, activityType, laid out like the rank-list request binding. Each accessor checks the
/// packet at slot 1. reg registers the field before finishing the type with ProtocolBase as parent.
/// </summary>
public class Lua_C2032_CG_REQUEST_START_BATTLE_3205 : SLua.LuaObject {
  public Lua_C2032_CG_REQUEST_START_BATTLE_3205() {}
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int constructor(System.IntPtr l) {
    try {
      C2032_CG_REQUEST_START_BATTLE_3205 o = new C2032_CG_REQUEST_START_BATTLE_3205();
      SLua.LuaObject.pushValue(l,o);
      return 1;
    }
    catch(System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int get_activityType(System.IntPtr l) {
    try {
      C2032_CG_REQUEST_START_BATTLE_3205 self=(C2032_CG_REQUEST_START_BATTLE_3205)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l,self.activityType);
      return 1;
    }
    catch(System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int set_activityType(System.IntPtr l) {
    try {
      C2032_CG_REQUEST_START_BATTLE_3205 self=(C2032_CG_REQUEST_START_BATTLE_3205)SLua.LuaObject.checkSelf(l);
      System.Byte v;
      // Reads Lua argument 2 as Byte to match activityType. If checkSelf or checkType throws, the
      // field is left unchanged and a Lua error is raised.
      SLua.LuaObject.checkType(l,2,out v);
      self.activityType=v;
      return 0;
    }
    catch(System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  static public void reg(System.IntPtr l) {
    SLua.LuaObject.getTypeTable(l,"C2032_CG_REQUEST_START_BATTLE_3205");
    SLua.LuaObject.addMember(l,"activityType",get_activityType,set_activityType,true);
    SLua.LuaObject.createTypeMetatable(l,constructor, typeof(C2032_CG_REQUEST_START_BATTLE_3205),typeof(Net.Package.ProtocolBase));
  }
}
