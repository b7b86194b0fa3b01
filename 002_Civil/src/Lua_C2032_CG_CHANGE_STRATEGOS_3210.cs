/// <summary>
/// Binds C2032_CG_CHANGE_STRATEGOS_3210 for Lua. The constructor pushes a new packet, and one
/// read/write member, strategos_id, is exposed through a getter and setter that find the packet at
/// stack slot 1. reg must add that member before createTypeMetatable finishes the table with
/// ProtocolBase as parent.
/// </summary>
public class Lua_C2032_CG_CHANGE_STRATEGOS_3210 : SLua.LuaObject {
  public Lua_C2032_CG_CHANGE_STRATEGOS_3210() {}
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int constructor(System.IntPtr l) {
    try {
      C2032_CG_CHANGE_STRATEGOS_3210 o = new C2032_CG_CHANGE_STRATEGOS_3210();
      SLua.LuaObject.pushValue(l,o);
      return 1;
    }
    catch(System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int get_strategos_id(System.IntPtr l) {
    try {
      C2032_CG_CHANGE_STRATEGOS_3210 self=(C2032_CG_CHANGE_STRATEGOS_3210)SLua.LuaObject.checkSelf(l);
      // Returns 1 because exactly one value, the field, is pushed.
      SLua.LuaObject.pushValue(l,self.strategos_id);
      return 1;
    }
    catch(System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int set_strategos_id(System.IntPtr l) {
    try {
      C2032_CG_CHANGE_STRATEGOS_3210 self=(C2032_CG_CHANGE_STRATEGOS_3210)SLua.LuaObject.checkSelf(l);
      System.Int32 v;
      // strategos_id is read as Int32 from argument 2. The setter pushes nothing and returns 0.
      SLua.LuaObject.checkType(l,2,out v);
      self.strategos_id=v;
      return 0;
    }
    catch(System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  static public void reg(System.IntPtr l) {
    SLua.LuaObject.getTypeTable(l,"C2032_CG_CHANGE_STRATEGOS_3210");
    SLua.LuaObject.addMember(l,"strategos_id",get_strategos_id,set_strategos_id,true);
    SLua.LuaObject.createTypeMetatable(l,constructor, typeof(C2032_CG_CHANGE_STRATEGOS_3210),typeof(Net.Package.ProtocolBase));
  }
}
