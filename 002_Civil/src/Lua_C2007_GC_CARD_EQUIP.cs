/// <summary>
/// Gives Lua scripts read and write access to the fields of a C2007_GC_CARD_EQUIP message through
/// SLua, in the same shape as the convert binding. reg registers each Lua field name with its
/// callbacks and closes the type with ProtocolBase as base. Each instance callback fetches the
/// object with checkSelf, then either pushes one field and returns 1 or stores the argument at
/// stack index 2 and returns 0. Exceptions become Lua errors, and CmdKey pushes a fixed literal
/// different from the convert message's.
/// </summary>
public class Lua_C2007_GC_CARD_EQUIP : SLua.LuaObject {
 /// <summary>
 /// Holds no state; only the static members are used.
 /// </summary>
 public Lua_C2007_GC_CARD_EQUIP() {
 }
 /// <summary>
 /// Builds a C2007_GC_CARD_EQUIP with its parameterless constructor, ignoring any Lua arguments,
 /// and returns 1 for the one pushed object.
 /// </summary>
 [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
 public static int constructor(System.IntPtr l) {
  try {
   var o=new C2007_GC_CARD_EQUIP();
   SLua.LuaObject.pushValue(l,o);
   return 1;
  }
  catch(System.Exception e) {
   // Reports the exception text, stack trace included, to the calling script as a Lua error.
   LuaInterface.LuaDLL.luaL_error(l, e.ToString());
   return 0;
  }
 }
 [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
 public static int get_CmdKey(System.IntPtr l) {
  try {
   SLua.LuaObject.pushValue(l,20076044);
   return 1;
  }
  catch(System.Exception e) {
   LuaInterface.LuaDLL.luaL_error(l, e.ToString());
   return 0;
  }
 }
 [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
 public static int get_status(System.IntPtr l) {
  try {
   // A receiver of another type makes this cast throw, and the catch turns that into a Lua error.
   C2007_GC_CARD_EQUIP self=(C2007_GC_CARD_EQUIP)SLua.LuaObject.checkSelf(l);
   SLua.LuaObject.pushValue(l,self.status);
   return 1;
  }
  catch(System.Exception e) {
   LuaInterface.LuaDLL.luaL_error(l, e.ToString());
   return 0;
  }
 }
 [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
 public static int set_status(System.IntPtr l) {
  try {
   C2007_GC_CARD_EQUIP self=(C2007_GC_CARD_EQUIP)SLua.LuaObject.checkSelf(l);
   short v;
   // The value to assign is at index 2, after the object at index 1, and is converted to short.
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
 public static int get_cardModelId(System.IntPtr l) {
  try {
   C2007_GC_CARD_EQUIP self=(C2007_GC_CARD_EQUIP)SLua.LuaObject.checkSelf(l);
   SLua.LuaObject.pushValue(l,self.cardModelId);
   return 1;
  }
  catch(System.Exception e) {
   LuaInterface.LuaDLL.luaL_error(l, e.ToString());
   return 0;
  }
 }
 [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
 public static int set_cardModelId(System.IntPtr l) {
  try {
   C2007_GC_CARD_EQUIP self=(C2007_GC_CARD_EQUIP)SLua.LuaObject.checkSelf(l);
   int v;
   SLua.LuaObject.checkType(l,2,out v);
   self.cardModelId=v;
   return 0;
  }
  catch(System.Exception e) {
   LuaInterface.LuaDLL.luaL_error(l, e.ToString());
   return 0;
  }
 }
 [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
 public static int get_itemId(System.IntPtr l) {
  try {
   C2007_GC_CARD_EQUIP self=(C2007_GC_CARD_EQUIP)SLua.LuaObject.checkSelf(l);
   SLua.LuaObject.pushValue(l,self.itemId);
   return 1;
  }
  catch(System.Exception e) {
   LuaInterface.LuaDLL.luaL_error(l, e.ToString());
   return 0;
  }
 }
 [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
 public static int set_itemId(System.IntPtr l) {
  try {
   C2007_GC_CARD_EQUIP self=(C2007_GC_CARD_EQUIP)SLua.LuaObject.checkSelf(l);
   int v;
   // itemId is read as int, the same width as cardModelId.
   SLua.LuaObject.checkType(l,2,out v);
   self.itemId=v;
   return 0;
  }
  catch(System.Exception e) {
   LuaInterface.LuaDLL.luaL_error(l, e.ToString());
   return 0;
  }
 }
 [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
 public static int get_pos(System.IntPtr l) {
  try {
   C2007_GC_CARD_EQUIP self=(C2007_GC_CARD_EQUIP)SLua.LuaObject.checkSelf(l);
   SLua.LuaObject.pushValue(l,self.pos);
   return 1;
  }
  catch(System.Exception e) {
   LuaInterface.LuaDLL.luaL_error(l, e.ToString());
   return 0;
  }
 }
 [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
 public static int set_pos(System.IntPtr l) {
  try {
   C2007_GC_CARD_EQUIP self=(C2007_GC_CARD_EQUIP)SLua.LuaObject.checkSelf(l);
   byte v;
   // pos is stored as a byte, so the Lua number is converted to byte, as for cardMark below.
   SLua.LuaObject.checkType(l,2,out v);
   self.pos=v;
   return 0;
  }
  catch(System.Exception e) {
   LuaInterface.LuaDLL.luaL_error(l, e.ToString());
   return 0;
  }
 }
 [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
 public static int get_cardMark(System.IntPtr l) {
  try {
   C2007_GC_CARD_EQUIP self=(C2007_GC_CARD_EQUIP)SLua.LuaObject.checkSelf(l);
   SLua.LuaObject.pushValue(l,self.cardMark);
   return 1;
  }
  catch(System.Exception e) {
   LuaInterface.LuaDLL.luaL_error(l, e.ToString());
   return 0;
  }
 }
 [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
 public static int set_cardMark(System.IntPtr l) {
  try {
   C2007_GC_CARD_EQUIP self=(C2007_GC_CARD_EQUIP)SLua.LuaObject.checkSelf(l);
   byte v;
   SLua.LuaObject.checkType(l,2,out v);
   self.cardMark=v;
   return 0;
  }
  catch(System.Exception e) {
   LuaInterface.LuaDLL.luaL_error(l, e.ToString());
   return 0;
  }
 }
 [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
 public static int get_attrList(System.IntPtr l) {
  try {
   C2007_GC_CARD_EQUIP self=(C2007_GC_CARD_EQUIP)SLua.LuaObject.checkSelf(l);
   SLua.LuaObject.pushValue(l,self.attrList);
   return 1;
  }
  catch(System.Exception e) {
   LuaInterface.LuaDLL.luaL_error(l, e.ToString());
   return 0;
  }
 }
 [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
 public static int set_attrList(System.IntPtr l) {
  try {
   C2007_GC_CARD_EQUIP self=(C2007_GC_CARD_EQUIP)SLua.LuaObject.checkSelf(l);
   listAttr[] v;
   // The generic checkType reads a listAttr array, and the whole attrList reference is replaced.
   SLua.LuaObject.checkType<listAttr[]>(l,2,out v);
   self.attrList=v;
   return 0;
  }
  catch(System.Exception e) {
   LuaInterface.LuaDLL.luaL_error(l, e.ToString());
   return 0;
  }
 }
 /// <summary>
 /// Every addMember call must come after getTypeTable opens the table and before
 /// createTypeMetatable finishes it.
 /// </summary>
 public static void reg(System.IntPtr l) {
  SLua.LuaObject.getTypeTable(l,"C2007_GC_CARD_EQUIP");
  // CmdKey has no setter and is registered as a type member, not an instance member; the other
  // fields are read-write instance members.
  SLua.LuaObject.addMember(l,"CmdKey",get_CmdKey,null,false);
  SLua.LuaObject.addMember(l,"status",get_status,set_status,true);
  SLua.LuaObject.addMember(l,"cardModelId",get_cardModelId,set_cardModelId,true);
  SLua.LuaObject.addMember(l,"itemId",get_itemId,set_itemId,true);
  SLua.LuaObject.addMember(l,"pos",get_pos,set_pos,true);
  SLua.LuaObject.addMember(l,"cardMark",get_cardMark,set_cardMark,true);
  SLua.LuaObject.addMember(l,"attrList",get_attrList,set_attrList,true);
  // Links this type to ProtocolBase's bindings and installs the constructor as the callable for
  // new objects.
  SLua.LuaObject.createTypeMetatable(l,constructor, typeof(C2007_GC_CARD_EQUIP),typeof(Net.Package.ProtocolBase));
 }
}
