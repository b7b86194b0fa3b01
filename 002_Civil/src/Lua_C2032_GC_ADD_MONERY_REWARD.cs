/// <summary>
/// Gives Lua access to the C2032_GC_ADD_MONERY_REWARD packet: a constructor, a fixed CmdKey, and
/// read/write status, old_gold and now_gold. reg opens the type table, adds the four members, then
/// finishes the table with constructor and ProtocolBase as parent, so the addMember calls must stay
/// in between. Each accessor fetches the packet from Lua stack slot 1, turns exceptions into Lua
/// errors, and returns the number of values it pushed.
/// </summary>
public class Lua_C2032_GC_ADD_MONERY_REWARD : SLua.LuaObject {
  public Lua_C2032_GC_ADD_MONERY_REWARD() {}
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int constructor(System.IntPtr l) {
    try {
      C2032_GC_ADD_MONERY_REWARD o = new C2032_GC_ADD_MONERY_REWARD();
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
      // Pushes a constant key without reading any object, so the result is the same for every
      // packet.
      SLua.LuaObject.pushValue(l,20323212);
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
      C2032_GC_ADD_MONERY_REWARD self=(C2032_GC_ADD_MONERY_REWARD)SLua.LuaObject.checkSelf(l);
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
      C2032_GC_ADD_MONERY_REWARD self=(C2032_GC_ADD_MONERY_REWARD)SLua.LuaObject.checkSelf(l);
      System.Int16 v;
      // status is read as Int16, the narrowest of this packet's fields.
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
  static public int get_old_gold(System.IntPtr l) {
    try {
      C2032_GC_ADD_MONERY_REWARD self=(C2032_GC_ADD_MONERY_REWARD)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l,self.old_gold);
      return 1;
    }
    catch(System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int set_old_gold(System.IntPtr l) {
    try {
      C2032_GC_ADD_MONERY_REWARD self=(C2032_GC_ADD_MONERY_REWARD)SLua.LuaObject.checkSelf(l);
      System.Int64 v;
      // old_gold and now_gold are Int64, so checkType reads argument 2 as System.Int64. The two
      // fields are set independently, and nothing here checks one against the other.
      SLua.LuaObject.checkType(l,2,out v);
      self.old_gold=v;
      return 0;
    }
    catch(System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int get_now_gold(System.IntPtr l) {
    try {
      C2032_GC_ADD_MONERY_REWARD self=(C2032_GC_ADD_MONERY_REWARD)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l,self.now_gold);
      return 1;
    }
    catch(System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int set_now_gold(System.IntPtr l) {
    try {
      C2032_GC_ADD_MONERY_REWARD self=(C2032_GC_ADD_MONERY_REWARD)SLua.LuaObject.checkSelf(l);
      System.Int64 v;
      SLua.LuaObject.checkType(l,2,out v);
      self.now_gold=v;
      return 0;
    }
    catch(System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  static public void reg(System.IntPtr l) {
    SLua.LuaObject.getTypeTable(l,"C2032_GC_ADD_MONERY_REWARD");
    // Only CmdKey has a null setter and the false flag, which makes it read-only and static. The
    // other three members are instance fields with both accessors.
    SLua.LuaObject.addMember(l,"CmdKey",get_CmdKey,null,false);
    SLua.LuaObject.addMember(l,"status",get_status,set_status,true);
    SLua.LuaObject.addMember(l,"old_gold",get_old_gold,set_old_gold,true);
    SLua.LuaObject.addMember(l,"now_gold",get_now_gold,set_now_gold,true);
    // This is the last step. It binds constructor so Lua can create packets and names ProtocolBase
    // as the parent.
    SLua.LuaObject.createTypeMetatable(l,constructor, typeof(C2032_GC_ADD_MONERY_REWARD),typeof(Net.Package.ProtocolBase));
  }
}
