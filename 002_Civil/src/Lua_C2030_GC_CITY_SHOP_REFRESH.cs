/// <summary>
/// Binds the C2030_GC_CITY_SHOP_REFRESH packet to Lua with the same SLua layout as the buy-item
/// binding, but with fewer members: a fixed CmdKey plus read/write status and cityShopId. reg opens
/// the type table, adds the members, then closes it with the constructor and ProtocolBase as
/// parent. Each accessor reads its target from Lua stack slot 1 and turns exceptions into Lua
/// errors.
/// </summary>
public class Lua_C2030_GC_CITY_SHOP_REFRESH : SLua.LuaObject {
  public Lua_C2030_GC_CITY_SHOP_REFRESH() {}
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int constructor(System.IntPtr l) {
    try {
      C2030_GC_CITY_SHOP_REFRESH o = new C2030_GC_CITY_SHOP_REFRESH();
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
      // Pushes a constant that differs from the buy-item packet's key. No object is read, so the
      // value does not depend on any packet instance.
      SLua.LuaObject.pushValue(l,20301006);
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
      C2030_GC_CITY_SHOP_REFRESH self=(C2030_GC_CITY_SHOP_REFRESH)SLua.LuaObject.checkSelf(l);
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
      C2030_GC_CITY_SHOP_REFRESH self=(C2030_GC_CITY_SHOP_REFRESH)SLua.LuaObject.checkSelf(l);
      System.Int16 v;
      // The value comes from Lua argument 2 and is read as Int16 by checkType before it overwrites
      // status. If reading throws, status keeps its old value.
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
  static public int get_cityShopId(System.IntPtr l) {
    try {
      C2030_GC_CITY_SHOP_REFRESH self=(C2030_GC_CITY_SHOP_REFRESH)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l,self.cityShopId);
      return 1;
    }
    catch(System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int set_cityShopId(System.IntPtr l) {
    try {
      C2030_GC_CITY_SHOP_REFRESH self=(C2030_GC_CITY_SHOP_REFRESH)SLua.LuaObject.checkSelf(l);
      System.Int32 v;
      SLua.LuaObject.checkType(l,2,out v);
      self.cityShopId=v;
      return 0;
    }
    catch(System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  static public void reg(System.IntPtr l) {
    SLua.LuaObject.getTypeTable(l,"C2030_GC_CITY_SHOP_REFRESH");
    // The null setter and false flag make CmdKey read-only and static, unlike the two instance
    // fields registered after it.
    SLua.LuaObject.addMember(l,"CmdKey",get_CmdKey,null,false);
    SLua.LuaObject.addMember(l,"status",get_status,set_status,true);
    SLua.LuaObject.addMember(l,"cityShopId",get_cityShopId,set_cityShopId,true);
    SLua.LuaObject.createTypeMetatable(l,constructor, typeof(C2030_GC_CITY_SHOP_REFRESH),typeof(Net.Package.ProtocolBase));
  }
}
