/// <summary>
/// Registers C2032_CG_TOWER_UPGRADE_3208 with Lua as a constructor-only type. Calling the type
/// pushes a new packet, and reg adds no members before createTypeMetatable links the type to
/// ProtocolBase.
/// </summary>
public class Lua_C2032_CG_TOWER_UPGRADE_3208 : SLua.LuaObject {
  public Lua_C2032_CG_TOWER_UPGRADE_3208() {}
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int constructor(System.IntPtr l) {
    try {
      C2032_CG_TOWER_UPGRADE_3208 o = new C2032_CG_TOWER_UPGRADE_3208();
      SLua.LuaObject.pushValue(l,o);
      return 1;
    }
    catch(System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  static public void reg(System.IntPtr l) {
    SLua.LuaObject.getTypeTable(l,"C2032_CG_TOWER_UPGRADE_3208");
    SLua.LuaObject.createTypeMetatable(l,constructor, typeof(C2032_CG_TOWER_UPGRADE_3208),typeof(Net.Package.ProtocolBase));
  }
}
