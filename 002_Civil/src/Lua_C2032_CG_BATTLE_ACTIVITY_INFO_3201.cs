/// <summary>
/// Registers C2032_CG_BATTLE_ACTIVITY_INFO_3201 with Lua as a constructor-only type. reg adds no
/// members of its own, so beyond creating instances, Lua reaches only what the ProtocolBase parent
/// supplies.
/// </summary>
public class Lua_C2032_CG_BATTLE_ACTIVITY_INFO_3201 : SLua.LuaObject {
  public Lua_C2032_CG_BATTLE_ACTIVITY_INFO_3201() {}
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int constructor(System.IntPtr l) {
    try {
      C2032_CG_BATTLE_ACTIVITY_INFO_3201 o = new C2032_CG_BATTLE_ACTIVITY_INFO_3201();
      SLua.LuaObject.pushValue(l,o);
      return 1;
    }
    catch(System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  static public void reg(System.IntPtr l) {
    SLua.LuaObject.getTypeTable(l,"C2032_CG_BATTLE_ACTIVITY_INFO_3201");
    SLua.LuaObject.createTypeMetatable(l,constructor, typeof(C2032_CG_BATTLE_ACTIVITY_INFO_3201),typeof(Net.Package.ProtocolBase));
  }
}
