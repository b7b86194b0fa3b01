/// <summary>
/// Exposes Fast_chatData objects to Lua scripts through SLua. Lua can construct one, call its Read
/// and Write with a reader or writer object, and get or set its sixteen fields by name. Each static
/// method is a native callback that receives the Lua state. It takes the target object from stack
/// slot 1 and any argument from slot 2, forwards the call to the C# object, and pushes at most one
/// result. reg fills a type table with these callbacks and registers DataBase as the parent type,
/// and any exception thrown inside a callback is turned into a Lua error.
/// </summary>
public class Lua_Fast_chatData : SLua.LuaObject {
  /// <summary>
  /// Every callback here is static, so this constructor sets up no state.
  /// </summary>
  public Lua_Fast_chatData() {
  }
  /// <summary>
  /// Runs when Lua calls the type table as a function. It builds a new Fast_chatData with its
  /// parameterless constructor and pushes it, and the return value 1 tells Lua that one result is
  /// on the stack. The MonoPInvokeCallback attribute lets a static method be handed to native Lua
  /// as a function pointer under ahead-of-time compilation.
  /// </summary>
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int constructor(System.IntPtr l) {
    try {
      Fast_chatData o = new Fast_chatData();
      SLua.LuaObject.pushValue(l, o);
      return 1;
    }
    catch (System.Exception e) {
      // The full exception text, stack trace included, becomes the Lua error message, so the
      // script sees the C# failure as an ordinary Lua error.
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  
  /// <summary>
  /// Lua calls this as obj:Read(reader), with the Fast_chatData in slot 1 and the ReadData in slot
  /// 2. It returns no values to Lua.
  /// </summary>
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int Read(System.IntPtr l) {
    try {
      // checkSelf reads stack slot 1. If the receiver is some other object type, the cast throws,
      // and the catch block reports that as a Lua error.
      Fast_chatData self = (Fast_chatData)SLua.LuaObject.checkSelf(l);
      ReadData a1;
      // The generic checkType converts slot 2 into a ReadData. Calling Read with a dot instead of
      // a colon shifts the arguments, which puts the wrong value in this slot.
      SLua.LuaObject.checkType<ReadData>(l, 2, out a1);
      self.Read(a1);
      return 0;
    }
    catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  
  /// <summary>
  /// Works like Read but in the output direction: Lua calls obj:Write(writer) with a WriteData in
  /// slot 2, and nothing is pushed back.
  /// </summary>
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int Write(System.IntPtr l) {
    try {
      Fast_chatData self = (Fast_chatData)SLua.LuaObject.checkSelf(l);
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
  
  /// <summary>
  /// SLua calls property getters with only the object in slot 1. Each getter pushes the current
  /// field value and returns 1 for that single result, and the same pattern repeats for every field
  /// below.
  /// </summary>
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int get_iconName(System.IntPtr l) {
    try {
      Fast_chatData self = (Fast_chatData)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l, self.iconName);
      return 1;
    }
    catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  
  /// <summary>
  /// Property setters receive the object in slot 1 and the new value in slot 2, which is how Lua
  /// passes them for obj.iconName = value. They return 0 because an assignment yields no result.
  /// </summary>
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int set_iconName(System.IntPtr l) {
    try {
      Fast_chatData self = (Fast_chatData)SLua.LuaObject.checkSelf(l);
      System.String v;
      // The type of the out variable selects the checkType overload, so this setter reads slot 2
      // as a string.
      SLua.LuaObject.checkType(l, 2, out v);
      self.iconName = v;
      return 0;
    }
    catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  
  /// <summary>
  /// __contentSelect and contentSelect are separate fields with separate accessors, so setting one
  /// from Lua leaves the other unchanged.
  /// </summary>
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int get___contentSelect(System.IntPtr l) {
    try {
      Fast_chatData self = (Fast_chatData)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l, self.__contentSelect);
      return 1;
    }
    catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int set___contentSelect(System.IntPtr l) {
    try {
      Fast_chatData self = (Fast_chatData)SLua.LuaObject.checkSelf(l);
      System.String v;
      SLua.LuaObject.checkType(l, 2, out v);
      self.__contentSelect = v;
      return 0;
    }
    catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int get_sendType(System.IntPtr l) {
    try {
      Fast_chatData self = (Fast_chatData)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l, self.sendType);
      return 1;
    }
    catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  
  /// <summary>
  /// Integer fields such as sendType go through the System.Int32 overload of checkType, so the Lua
  /// value is converted to a 32-bit int before it is stored.
  /// </summary>
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int set_sendType(System.IntPtr l) {
    try {
      Fast_chatData self = (Fast_chatData)SLua.LuaObject.checkSelf(l);
      System.Int32 v;
      SLua.LuaObject.checkType(l, 2, out v);
      self.sendType = v;
      return 0;
    }
    catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int get_Channel(System.IntPtr l) {
    try {
      Fast_chatData self = (Fast_chatData)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l, self.Channel);
      return 1;
    }
    catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  
  /// <summary>
  /// Channel keeps its capital letter on the Lua side as well, so scripts must write obj.Channel
  /// exactly as registered.
  /// </summary>
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int set_Channel(System.IntPtr l) {
    try {
      Fast_chatData self = (Fast_chatData)SLua.LuaObject.checkSelf(l);
      System.Int32 v;
      SLua.LuaObject.checkType(l, 2, out v);
      self.Channel = v;
      return 0;
    }
    catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int get_functionType(System.IntPtr l) {
    try {
      Fast_chatData self = (Fast_chatData)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l, self.functionType);
      return 1;
    }
    catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int set_functionType(System.IntPtr l) {
    try {
      Fast_chatData self = (Fast_chatData)SLua.LuaObject.checkSelf(l);
      System.Int32 v;
      SLua.LuaObject.checkType(l, 2, out v);
      self.functionType = v;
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
      Fast_chatData self = (Fast_chatData)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l, self.id);
      return 1;
    }
    catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  
  /// <summary>
  /// id is stored directly from slot 2. This binding does no uniqueness or range check, so
  /// duplicate or negative ids pass through unchanged.
  /// </summary>
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int set_id(System.IntPtr l) {
    try {
      Fast_chatData self = (Fast_chatData)SLua.LuaObject.checkSelf(l);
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
  
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int get_showType(System.IntPtr l) {
    try {
      Fast_chatData self = (Fast_chatData)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l, self.showType);
      return 1;
    }
    catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int set_showType(System.IntPtr l) {
    try {
      Fast_chatData self = (Fast_chatData)SLua.LuaObject.checkSelf(l);
      System.Int32 v;
      SLua.LuaObject.checkType(l, 2, out v);
      self.showType = v;
      return 0;
    }
    catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int get_audioId(System.IntPtr l) {
    try {
      Fast_chatData self = (Fast_chatData)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l, self.audioId);
      return 1;
    }
    catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int set_audioId(System.IntPtr l) {
    try {
      Fast_chatData self = (Fast_chatData)SLua.LuaObject.checkSelf(l);
      System.Int32 v;
      SLua.LuaObject.checkType(l, 2, out v);
      self.audioId = v;
      return 0;
    }
    catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  
  /// <summary>
  /// This getter follows the same pattern for __content, which is a different field from content
  /// further down.
  /// </summary>
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int get___content(System.IntPtr l) {
    try {
      Fast_chatData self = (Fast_chatData)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l, self.__content);
      return 1;
    }
    catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int set___content(System.IntPtr l) {
    try {
      Fast_chatData self = (Fast_chatData)SLua.LuaObject.checkSelf(l);
      System.String v;
      SLua.LuaObject.checkType(l, 2, out v);
      self.__content = v;
      return 0;
    }
    catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int get_validTime(System.IntPtr l) {
    try {
      Fast_chatData self = (Fast_chatData)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l, self.validTime);
      return 1;
    }
    catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  
  /// <summary>
  /// validTime is exposed as a plain Int32, and this setter applies no range or unit check before
  /// storing it.
  /// </summary>
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int set_validTime(System.IntPtr l) {
    try {
      Fast_chatData self = (Fast_chatData)SLua.LuaObject.checkSelf(l);
      System.Int32 v;
      SLua.LuaObject.checkType(l, 2, out v);
      self.validTime = v;
      return 0;
    }
    catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int get___btnContent(System.IntPtr l) {
    try {
      Fast_chatData self = (Fast_chatData)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l, self.__btnContent);
      return 1;
    }
    catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int set___btnContent(System.IntPtr l) {
    try {
      Fast_chatData self = (Fast_chatData)SLua.LuaObject.checkSelf(l);
      System.String v;
      SLua.LuaObject.checkType(l, 2, out v);
      self.__btnContent = v;
      return 0;
    }
    catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int get___tip(System.IntPtr l) {
    try {
      Fast_chatData self = (Fast_chatData)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l, self.__tip);
      return 1;
    }
    catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int set___tip(System.IntPtr l) {
    try {
      Fast_chatData self = (Fast_chatData)SLua.LuaObject.checkSelf(l);
      System.String v;
      SLua.LuaObject.checkType(l, 2, out v);
      self.__tip = v;
      return 0;
    }
    catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  
  /// <summary>
  /// The getter for the field without underscores, which is independent of the __contentSelect
  /// accessors above.
  /// </summary>
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int get_contentSelect(System.IntPtr l) {
    try {
      Fast_chatData self = (Fast_chatData)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l, self.contentSelect);
      return 1;
    }
    catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int set_contentSelect(System.IntPtr l) {
    try {
      Fast_chatData self = (Fast_chatData)SLua.LuaObject.checkSelf(l);
      System.String v;
      SLua.LuaObject.checkType(l, 2, out v);
      self.contentSelect = v;
      return 0;
    }
    catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int get_content(System.IntPtr l) {
    try {
      Fast_chatData self = (Fast_chatData)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l, self.content);
      return 1;
    }
    catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int set_content(System.IntPtr l) {
    try {
      Fast_chatData self = (Fast_chatData)SLua.LuaObject.checkSelf(l);
      System.String v;
      SLua.LuaObject.checkType(l, 2, out v);
      self.content = v;
      return 0;
    }
    catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int get_btnContent(System.IntPtr l) {
    try {
      Fast_chatData self = (Fast_chatData)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l, self.btnContent);
      return 1;
    }
    catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int set_btnContent(System.IntPtr l) {
    try {
      Fast_chatData self = (Fast_chatData)SLua.LuaObject.checkSelf(l);
      System.String v;
      SLua.LuaObject.checkType(l, 2, out v);
      self.btnContent = v;
      return 0;
    }
    catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  
  /// <summary>
  /// This is the last accessor pair. Like the others, it reads or writes only its own field.
  /// </summary>
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int get_tip(System.IntPtr l) {
    try {
      Fast_chatData self = (Fast_chatData)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l, self.tip);
      return 1;
    }
    catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  public static int set_tip(System.IntPtr l) {
    try {
      Fast_chatData self = (Fast_chatData)SLua.LuaObject.checkSelf(l);
      System.String v;
      SLua.LuaObject.checkType(l, 2, out v);
      self.tip = v;
      return 0;
    }
    catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  
  /// <summary>
  /// Registration order matters here. getTypeTable opens the table for the Lua name
  /// "Fast_chatData", and each addMember call adds an entry to that open table. createTypeMetatable
  /// finishes the table, so it must remain the final call.
  /// </summary>
  static public void reg(System.IntPtr l) {
    SLua.LuaObject.getTypeTable(l, "Fast_chatData");
    // Method entries take their Lua names from the delegate's method name, so Read and Write
    // appear in Lua under those same names.
    SLua.LuaObject.addMember(l, Read);
    SLua.LuaObject.addMember(l, Write);
    // Each property entry pairs a Lua-side name with its getter and setter. The final true marks
    // it as an instance member, reached through an object rather than through the type table. The
    // Lua names match the C# field names exactly, including the ones with a double underscore.
    SLua.LuaObject.addMember(l, "iconName", get_iconName, set_iconName, true);
    SLua.LuaObject.addMember(l, "__contentSelect", get___contentSelect, set___contentSelect, true);
    SLua.LuaObject.addMember(l, "sendType", get_sendType, set_sendType, true);
    SLua.LuaObject.addMember(l, "Channel", get_Channel, set_Channel, true);
    SLua.LuaObject.addMember(l, "functionType", get_functionType, set_functionType, true);
    SLua.LuaObject.addMember(l, "id", get_id, set_id, true);
    SLua.LuaObject.addMember(l, "showType", get_showType, set_showType, true);
    SLua.LuaObject.addMember(l, "audioId", get_audioId, set_audioId, true);
    SLua.LuaObject.addMember(l, "__content", get___content, set___content, true);
    SLua.LuaObject.addMember(l, "validTime", get_validTime, set_validTime, true);
    SLua.LuaObject.addMember(l, "__btnContent", get___btnContent, set___btnContent, true);
    SLua.LuaObject.addMember(l, "__tip", get___tip, set___tip, true);
    SLua.LuaObject.addMember(l, "contentSelect", get_contentSelect, set_contentSelect, true);
    SLua.LuaObject.addMember(l, "content", get_content, set_content, true);
    SLua.LuaObject.addMember(l, "btnContent", get_btnContent, set_btnContent, true);
    SLua.LuaObject.addMember(l, "tip", get_tip, set_tip, true);
    // Binds the constructor callback to calls on the type table and ties the table to the
    // Fast_chatData C# type. It also records DataBase as the parent, so members registered for
    // DataBase are reachable from these objects.
    SLua.LuaObject.createTypeMetatable(l, constructor, typeof(Fast_chatData), typeof(DataBase));
  }
}
