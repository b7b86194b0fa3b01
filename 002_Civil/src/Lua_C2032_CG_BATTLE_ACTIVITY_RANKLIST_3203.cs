/// <summary>
/// Lets Lua create C2032_CG_BATTLE_ACTIVITY_RANKLIST_3203 packets and read or write their single
/// activityType field. reg registers that field between getTypeTable and createTypeMetatable. The
/// accessors find the packet at Lua stack slot 1 through checkSelf.
/// </summary>
public class Lua_C2032_CG_BATTLE_ACTIVITY_RANKLIST_3203 : SLua.LuaObject {
  public Lua_C2032_CG_BATTLE_ACTIVITY_RANKLIST_3203() {}
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int constructor(System.IntPtr l) {
    try {
      C2032_CG_BATTLE_ACTIVITY_RANKLIST_3203 o = new C2032_CG_BATTLE_ACTIVITY_RANKLIST_3203();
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
      C2032_CG_BATTLE_ACTIVITY_RANKLIST_3203 self=(C2032_CG_BATTLE_ACTIVITY_RANKLIST_3203)SLua.LuaObject.checkSelf(l);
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
      C2032_CG_BATTLE_ACTIVITY_RANKLIST_3203 self=(C2032_CG_BATTLE_ACTIVITY_RANKLIST_3203)SLua.LuaObject.checkSelf(l);
      System.Byte v;
      // activityType is a Byte, so checkType reads argument 2 as System.Byte. Any exception from
      // reading or assigning lands in the catch block and becomes a Lua error.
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
    SLua.LuaObject.getTypeTable(l,"C2032_CG_BATTLE_ACTIVITY_RANKLIST_3203");
    // The true flag makes activityType an instance member, read from a packet object rather than
    // from the type. No CmdKey is registered for this packet.
    SLua.LuaObject.addMember(l,"activityType",get_activityType,set_activityType,true);
    SLua.LuaObject.createTypeMetatable(l,constructor, typeof(C2032_CG_BATTLE_ACTIVITY_RANKLIST_3203),typeof(Net.Package.ProtocolBase));
  }
}
