/// <summary>
/// Gives Lua scripts access to Filter_name_stringData through SLua: construction, Read and Write
/// with a reader or writer, and get and set of its info string and id integer. Each callback takes
/// the object from Lua stack slot 1 and any argument from slot 2, and exceptions are turned into
/// Lua errors. reg installs these callbacks with DataBase as the parent type.
/// </summary>
public class Lua_Filter_name_stringData : SLua.LuaObject {
  public Lua_Filter_name_stringData() {
  }
  /// <summary>
  /// Creates an object with the parameterless constructor and pushes it, returning 1 as the number
  /// of results for Lua.
  /// </summary>
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int constructor(System.IntPtr l) {
    try {
      Filter_name_stringData o = new Filter_name_stringData();
      SLua.LuaObject.pushValue(l, o);
      return 1;
    }
    catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int Read(System.IntPtr l) {
    try {
      // The cast rejects any receiver that is not a Filter_name_stringData, and the resulting
      // exception surfaces in Lua as an error.
      Filter_name_stringData self = (Filter_name_stringData)SLua.LuaObject.checkSelf(l);
      ReadData a1;
      SLua.LuaObject.checkType<ReadData>(l, 2, out a1);
      self.Read(a1);
      return 0;
    }
    catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int Write(System.IntPtr l) {
    try {
      Filter_name_stringData self = (Filter_name_stringData)SLua.LuaObject.checkSelf(l);
      WriteData a1;
      SLua.LuaObject.checkType<WriteData>(l, 2, out a1);
      self.Write(a1);
      return 0;
    }
    catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int get_info(System.IntPtr l) {
    try {
      Filter_name_stringData self = (Filter_name_stringData)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l, self.info);
      return 1;
    }
    catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  
  /// <summary>
  /// info is read from slot 2 as a string and stored as is. Nothing here checks its length or
  /// content.
  /// </summary>
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int set_info(System.IntPtr l) {
    try {
      Filter_name_stringData self = (Filter_name_stringData)SLua.LuaObject.checkSelf(l);
      System.String v;
      SLua.LuaObject.checkType(l, 2, out v);
      self.info = v;
      return 0;
    }
    catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int get_id(System.IntPtr l) {
    try {
      Filter_name_stringData self = (Filter_name_stringData)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l, self.id);
      return 1;
    }
    catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  
  /// <summary>
  /// id uses the Int32 overload, which converts the Lua number before it is assigned.
  /// </summary>
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int set_id(System.IntPtr l) {
    try {
      Filter_name_stringData self = (Filter_name_stringData)SLua.LuaObject.checkSelf(l);
      System.Int32 v;
      SLua.LuaObject.checkType(l, 2, out v);
      self.id = v;
      return 0;
    }
    catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  
  /// <summary>
  /// getTypeTable must come before the addMember calls and createTypeMetatable after them, because
  /// the members are added to the table opened first.
  /// </summary>
  static public void reg(System.IntPtr l) {
    SLua.LuaObject.getTypeTable(l, "Filter_name_stringData");
    SLua.LuaObject.addMember(l, Read);
    SLua.LuaObject.addMember(l, Write);
    SLua.LuaObject.addMember(l, "info", get_info, set_info, true);
    SLua.LuaObject.addMember(l, "id", get_id, set_id, true);
    SLua.LuaObject.createTypeMetatable(l, constructor, typeof(Filter_name_stringData), typeof(DataBase));
  }
}
