/// <summary>
/// Exposes the C2030_GC_CITY_SHOP_BUY_ITEM packet type to Lua through SLua. reg builds the Lua type
/// table with a read-only CmdKey and read/write status, cityShopId and itemId, then finishes the
/// table with constructor and ProtocolBase as the parent type. Each getter and setter is a Lua C
/// function that gets the packet from Lua stack slot 1 through checkSelf, reads or writes one
/// field, and returns the number of values it pushed. Any exception becomes a Lua error instead of
/// escaping into native code.
/// </summary>
public class Lua_C2030_GC_CITY_SHOP_BUY_ITEM : SLua.LuaObject {
  public Lua_C2030_GC_CITY_SHOP_BUY_ITEM() {}
  /// <summary>
  /// Runs when Lua calls the type. It pushes one new packet made with the parameterless constructor
  /// and returns 1, the number of results left on the Lua stack.
  /// </summary>
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int constructor(System.IntPtr l) {
    try {
      C2030_GC_CITY_SHOP_BUY_ITEM o = new C2030_GC_CITY_SHOP_BUY_ITEM();
      SLua.LuaObject.pushValue(l,o);
      return 1;
    }
    catch(System.Exception e) {
      // Exceptions must not cross back into native Lua code, so the exception text, including its
      // stack trace, is raised as a Lua error. The 0 below means no results were pushed.
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int get_CmdKey(System.IntPtr l) {
    try {
      // CmdKey needs no instance, so it never calls checkSelf. It pushes the same fixed constant
      // on every call.
      SLua.LuaObject.pushValue(l,20301004);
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
      C2030_GC_CITY_SHOP_BUY_ITEM self=(C2030_GC_CITY_SHOP_BUY_ITEM)SLua.LuaObject.checkSelf(l);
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
      C2030_GC_CITY_SHOP_BUY_ITEM self=(C2030_GC_CITY_SHOP_BUY_ITEM)SLua.LuaObject.checkSelf(l);
      System.Int16 v;
      // Argument 2 is the value assigned from Lua, and slot 1 holds the object. The value is read
      // as Int16 to match status. The setter returns 0 because it pushes nothing.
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
      C2030_GC_CITY_SHOP_BUY_ITEM self=(C2030_GC_CITY_SHOP_BUY_ITEM)SLua.LuaObject.checkSelf(l);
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
      C2030_GC_CITY_SHOP_BUY_ITEM self=(C2030_GC_CITY_SHOP_BUY_ITEM)SLua.LuaObject.checkSelf(l);
      System.Int32 v;
      // cityShopId and itemId are read as Int32, which is wider than status.
      SLua.LuaObject.checkType(l,2,out v);
      self.cityShopId=v;
      return 0;
    }
    catch(System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int get_itemId(System.IntPtr l) {
    try {
      C2030_GC_CITY_SHOP_BUY_ITEM self=(C2030_GC_CITY_SHOP_BUY_ITEM)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l,self.itemId);
      return 1;
    }
    catch(System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int set_itemId(System.IntPtr l) {
    try {
      C2030_GC_CITY_SHOP_BUY_ITEM self=(C2030_GC_CITY_SHOP_BUY_ITEM)SLua.LuaObject.checkSelf(l);
      System.Int32 v;
      SLua.LuaObject.checkType(l,2,out v);
      self.itemId=v;
      return 0;
    }
    catch(System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  static public void reg(System.IntPtr l) {
    SLua.LuaObject.getTypeTable(l,"C2030_GC_CITY_SHOP_BUY_ITEM");
    // CmdKey gets a null setter, so Lua cannot assign it. The false flag, where the other members
    // pass true, registers it as a static member read from the type rather than from an instance.
    SLua.LuaObject.addMember(l,"CmdKey",get_CmdKey,null,false);
    SLua.LuaObject.addMember(l,"status",get_status,set_status,true);
    SLua.LuaObject.addMember(l,"cityShopId",get_cityShopId,set_cityShopId,true);
    SLua.LuaObject.addMember(l,"itemId",get_itemId,set_itemId,true);
    // This call must come after every addMember, because the members go into the table opened by
    // getTypeTable. It binds constructor and names ProtocolBase as the parent, so the parent's
    // members are also reachable.
    SLua.LuaObject.createTypeMetatable(l,constructor, typeof(C2030_GC_CITY_SHOP_BUY_ITEM),typeof(Net.Package.ProtocolBase));
  }
}
