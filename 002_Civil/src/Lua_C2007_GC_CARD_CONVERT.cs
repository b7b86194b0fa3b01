/// <summary>
/// Exposes the C2007_GC_CARD_CONVERT message class to Lua scripts through SLua. reg builds a Lua
/// type table whose fields map to the static callbacks here. Each instance callback pulls the C#
/// object off the Lua stack with checkSelf, then reads or writes one field. Getters push one value
/// and return 1, while setters read the new value at stack index 2 and return 0. Every callback
/// turns a thrown exception into a Lua error carrying the exception text. CmdKey is the one
/// read-only member and pushes a fixed number without touching any instance.
/// </summary>
public class Lua_C2007_GC_CARD_CONVERT : SLua.LuaObject {
 /// <summary>
 /// Holds no state; the binding works through the static callbacks and reg below.
 /// </summary>
 public Lua_C2007_GC_CARD_CONVERT() {
 }
 /// <summary>
 /// Runs when Lua calls the type as a constructor: it ignores any Lua arguments, builds the object
 /// with its parameterless constructor and pushes it, and the returned 1 tells Lua that one result
 /// sits on the stack.
 /// </summary>
 [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
 public static int constructor(System.IntPtr l) {
  try {
   var o=new C2007_GC_CARD_CONVERT();
   SLua.LuaObject.pushValue(l,o);
   return 1;
  }
  catch(System.Exception e) {
   // luaL_error raises a Lua error whose message is the full exception text, stack trace included,
   // so a failure inside the callback reaches the calling script as an ordinary Lua error.
   LuaInterface.LuaDLL.luaL_error(l, e.ToString());
   return 0;
  }
 }
 /// <summary>
 /// Pushes a literal, not a field of any object, and never calls checkSelf, which is why reg
 /// registers it without a setter and not as an instance member.
 /// </summary>
 [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
 public static int get_CmdKey(System.IntPtr l) {
  try {
   SLua.LuaObject.pushValue(l,20076050);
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
   // checkSelf takes the receiver at stack index 1; the explicit cast throws InvalidCastException
   // when Lua passes an object of another type, and the catch reports that as a Lua error.
   C2007_GC_CARD_CONVERT self=(C2007_GC_CARD_CONVERT)SLua.LuaObject.checkSelf(l);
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
   C2007_GC_CARD_CONVERT self=(C2007_GC_CARD_CONVERT)SLua.LuaObject.checkSelf(l);
   short v;
   // Index 2 holds the value being assigned, because index 1 is the object itself; checkType
   // converts it to short, the declared width of status.
   SLua.LuaObject.checkType(l,2,out v);
   self.status=v;
   // Setters return 0 because an assignment hands nothing back to Lua.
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
   C2007_GC_CARD_CONVERT self=(C2007_GC_CARD_CONVERT)SLua.LuaObject.checkSelf(l);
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
   C2007_GC_CARD_CONVERT self=(C2007_GC_CARD_CONVERT)SLua.LuaObject.checkSelf(l);
   int v;
   // cardModelId is read as int, wider than the short used for status and cardStar.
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
 public static int get_cardStar(System.IntPtr l) {
  try {
   C2007_GC_CARD_CONVERT self=(C2007_GC_CARD_CONVERT)SLua.LuaObject.checkSelf(l);
   SLua.LuaObject.pushValue(l,self.cardStar);
   return 1;
  }
  catch(System.Exception e) {
   LuaInterface.LuaDLL.luaL_error(l, e.ToString());
   return 0;
  }
 }
 [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
 public static int set_cardStar(System.IntPtr l) {
  try {
   C2007_GC_CARD_CONVERT self=(C2007_GC_CARD_CONVERT)SLua.LuaObject.checkSelf(l);
   short v;
   SLua.LuaObject.checkType(l,2,out v);
   self.cardStar=v;
   return 0;
  }
  catch(System.Exception e) {
   LuaInterface.LuaDLL.luaL_error(l, e.ToString());
   return 0;
  }
 }
 [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
 public static int get_cardQuality(System.IntPtr l) {
  try {
   C2007_GC_CARD_CONVERT self=(C2007_GC_CARD_CONVERT)SLua.LuaObject.checkSelf(l);
   SLua.LuaObject.pushValue(l,self.cardQuality);
   return 1;
  }
  catch(System.Exception e) {
   LuaInterface.LuaDLL.luaL_error(l, e.ToString());
   return 0;
  }
 }
 [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
 public static int set_cardQuality(System.IntPtr l) {
  try {
   C2007_GC_CARD_CONVERT self=(C2007_GC_CARD_CONVERT)SLua.LuaObject.checkSelf(l);
   byte v;
   // cardQuality is stored as a byte, so the Lua number is converted to byte here rather than to
   // short or int.
   SLua.LuaObject.checkType(l,2,out v);
   self.cardQuality=v;
   return 0;
  }
  catch(System.Exception e) {
   LuaInterface.LuaDLL.luaL_error(l, e.ToString());
   return 0;
  }
 }
 [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
 public static int get_grade(System.IntPtr l) {
  try {
   C2007_GC_CARD_CONVERT self=(C2007_GC_CARD_CONVERT)SLua.LuaObject.checkSelf(l);
   SLua.LuaObject.pushValue(l,self.grade);
   return 1;
  }
  catch(System.Exception e) {
   LuaInterface.LuaDLL.luaL_error(l, e.ToString());
   return 0;
  }
 }
 [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
 public static int set_grade(System.IntPtr l) {
  try {
   C2007_GC_CARD_CONVERT self=(C2007_GC_CARD_CONVERT)SLua.LuaObject.checkSelf(l);
   int v;
   // grade is read as int, like cardModelId and cardSword.
   SLua.LuaObject.checkType(l,2,out v);
   self.grade=v;
   return 0;
  }
  catch(System.Exception e) {
   LuaInterface.LuaDLL.luaL_error(l, e.ToString());
   return 0;
  }
 }
 [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
 public static int get_cardSword(System.IntPtr l) {
  try {
   C2007_GC_CARD_CONVERT self=(C2007_GC_CARD_CONVERT)SLua.LuaObject.checkSelf(l);
   SLua.LuaObject.pushValue(l,self.cardSword);
   return 1;
  }
  catch(System.Exception e) {
   LuaInterface.LuaDLL.luaL_error(l, e.ToString());
   return 0;
  }
 }
 [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
 public static int set_cardSword(System.IntPtr l) {
  try {
   C2007_GC_CARD_CONVERT self=(C2007_GC_CARD_CONVERT)SLua.LuaObject.checkSelf(l);
   int v;
   SLua.LuaObject.checkType(l,2,out v);
   self.cardSword=v;
   return 0;
  }
  catch(System.Exception e) {
   LuaInterface.LuaDLL.luaL_error(l, e.ToString());
   return 0;
  }
 }
 [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
 public static int get_cardAcquire(System.IntPtr l) {
  try {
   C2007_GC_CARD_CONVERT self=(C2007_GC_CARD_CONVERT)SLua.LuaObject.checkSelf(l);
   SLua.LuaObject.pushValue(l,self.cardAcquire);
   return 1;
  }
  catch(System.Exception e) {
   LuaInterface.LuaDLL.luaL_error(l, e.ToString());
   return 0;
  }
 }
 [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
 public static int set_cardAcquire(System.IntPtr l) {
  try {
   C2007_GC_CARD_CONVERT self=(C2007_GC_CARD_CONVERT)SLua.LuaObject.checkSelf(l);
   byte v;
   // cardAcquire, cardMark and cardRedHot share the byte conversion used for cardQuality.
   SLua.LuaObject.checkType(l,2,out v);
   self.cardAcquire=v;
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
   C2007_GC_CARD_CONVERT self=(C2007_GC_CARD_CONVERT)SLua.LuaObject.checkSelf(l);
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
   C2007_GC_CARD_CONVERT self=(C2007_GC_CARD_CONVERT)SLua.LuaObject.checkSelf(l);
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
 public static int get_cardRedHot(System.IntPtr l) {
  try {
   C2007_GC_CARD_CONVERT self=(C2007_GC_CARD_CONVERT)SLua.LuaObject.checkSelf(l);
   SLua.LuaObject.pushValue(l,self.cardRedHot);
   return 1;
  }
  catch(System.Exception e) {
   LuaInterface.LuaDLL.luaL_error(l, e.ToString());
   return 0;
  }
 }
 [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
 public static int set_cardRedHot(System.IntPtr l) {
  try {
   C2007_GC_CARD_CONVERT self=(C2007_GC_CARD_CONVERT)SLua.LuaObject.checkSelf(l);
   byte v;
   SLua.LuaObject.checkType(l,2,out v);
   self.cardRedHot=v;
   return 0;
  }
  catch(System.Exception e) {
   LuaInterface.LuaDLL.luaL_error(l, e.ToString());
   return 0;
  }
 }
 [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
 public static int get_convertNum(System.IntPtr l) {
  try {
   C2007_GC_CARD_CONVERT self=(C2007_GC_CARD_CONVERT)SLua.LuaObject.checkSelf(l);
   SLua.LuaObject.pushValue(l,self.convertNum);
   return 1;
  }
  catch(System.Exception e) {
   LuaInterface.LuaDLL.luaL_error(l, e.ToString());
   return 0;
  }
 }
 [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
 public static int set_convertNum(System.IntPtr l) {
  try {
   C2007_GC_CARD_CONVERT self=(C2007_GC_CARD_CONVERT)SLua.LuaObject.checkSelf(l);
   short v;
   SLua.LuaObject.checkType(l,2,out v);
   // convertNum, cardItemNum and risingStarNum are all read as short.
   self.convertNum=v;
   return 0;
  }
  catch(System.Exception e) {
   LuaInterface.LuaDLL.luaL_error(l, e.ToString());
   return 0;
  }
 }
 [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
 public static int get_cardItemNum(System.IntPtr l) {
  try {
   C2007_GC_CARD_CONVERT self=(C2007_GC_CARD_CONVERT)SLua.LuaObject.checkSelf(l);
   SLua.LuaObject.pushValue(l,self.cardItemNum);
   return 1;
  }
  catch(System.Exception e) {
   LuaInterface.LuaDLL.luaL_error(l, e.ToString());
   return 0;
  }
 }
 [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
 public static int set_cardItemNum(System.IntPtr l) {
  try {
   C2007_GC_CARD_CONVERT self=(C2007_GC_CARD_CONVERT)SLua.LuaObject.checkSelf(l);
   short v;
   SLua.LuaObject.checkType(l,2,out v);
   self.cardItemNum=v;
   return 0;
  }
  catch(System.Exception e) {
   LuaInterface.LuaDLL.luaL_error(l, e.ToString());
   return 0;
  }
 }
 [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
 public static int get_risingStarNum(System.IntPtr l) {
  try {
   C2007_GC_CARD_CONVERT self=(C2007_GC_CARD_CONVERT)SLua.LuaObject.checkSelf(l);
   SLua.LuaObject.pushValue(l,self.risingStarNum);
   return 1;
  }
  catch(System.Exception e) {
   LuaInterface.LuaDLL.luaL_error(l, e.ToString());
   return 0;
  }
 }
 [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
 public static int set_risingStarNum(System.IntPtr l) {
  try {
   C2007_GC_CARD_CONVERT self=(C2007_GC_CARD_CONVERT)SLua.LuaObject.checkSelf(l);
   short v;
   SLua.LuaObject.checkType(l,2,out v);
   self.risingStarNum=v;
   return 0;
  }
  catch(System.Exception e) {
   LuaInterface.LuaDLL.luaL_error(l, e.ToString());
   return 0;
  }
 }
 [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
 public static int get_equipList(System.IntPtr l) {
  try {
   C2007_GC_CARD_CONVERT self=(C2007_GC_CARD_CONVERT)SLua.LuaObject.checkSelf(l);
   // The whole listEquip array is pushed as a single Lua value rather than element by element.
   SLua.LuaObject.pushValue(l,self.equipList);
   return 1;
  }
  catch(System.Exception e) {
   LuaInterface.LuaDLL.luaL_error(l, e.ToString());
   return 0;
  }
 }
 [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
 public static int set_equipList(System.IntPtr l) {
  try {
   C2007_GC_CARD_CONVERT self=(C2007_GC_CARD_CONVERT)SLua.LuaObject.checkSelf(l);
   listEquip[] v;
   // Array types use the generic overload of checkType; the assignment replaces the entire
   // equipList reference with what Lua passed.
   SLua.LuaObject.checkType<listEquip[]>(l,2,out v);
   self.equipList=v;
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
   C2007_GC_CARD_CONVERT self=(C2007_GC_CARD_CONVERT)SLua.LuaObject.checkSelf(l);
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
   C2007_GC_CARD_CONVERT self=(C2007_GC_CARD_CONVERT)SLua.LuaObject.checkSelf(l);
   listAttr[] v;
   // Same pattern as equipList, with listAttr elements: the whole attrList reference is replaced.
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
 /// getTypeTable opens the table named C2007_GC_CARD_CONVERT, each addMember attaches a Lua field
 /// name to its getter and setter, and createTypeMetatable finishes the type, so every addMember
 /// call has to sit between those two.
 /// </summary>
 public static void reg(System.IntPtr l) {
  SLua.LuaObject.getTypeTable(l,"C2007_GC_CARD_CONVERT");
  // A null setter means Lua cannot assign CmdKey, and false registers it on the type rather than
  // on instances, matching a getter that never reads self.
  SLua.LuaObject.addMember(l,"CmdKey",get_CmdKey,null,false);
  // Scripts see the quoted strings, not the C# method names; a field is reachable from Lua only if
  // it has an entry here, and true marks it as an instance member.
  SLua.LuaObject.addMember(l,"status",get_status,set_status,true);
  SLua.LuaObject.addMember(l,"cardModelId",get_cardModelId,set_cardModelId,true);
  SLua.LuaObject.addMember(l,"cardStar",get_cardStar,set_cardStar,true);
  SLua.LuaObject.addMember(l,"cardQuality",get_cardQuality,set_cardQuality,true);
  SLua.LuaObject.addMember(l,"grade",get_grade,set_grade,true);
  SLua.LuaObject.addMember(l,"cardSword",get_cardSword,set_cardSword,true);
  SLua.LuaObject.addMember(l,"cardAcquire",get_cardAcquire,set_cardAcquire,true);
  SLua.LuaObject.addMember(l,"cardMark",get_cardMark,set_cardMark,true);
  SLua.LuaObject.addMember(l,"cardRedHot",get_cardRedHot,set_cardRedHot,true);
  SLua.LuaObject.addMember(l,"convertNum",get_convertNum,set_convertNum,true);
  SLua.LuaObject.addMember(l,"cardItemNum",get_cardItemNum,set_cardItemNum,true);
  SLua.LuaObject.addMember(l,"risingStarNum",get_risingStarNum,set_risingStarNum,true);
  SLua.LuaObject.addMember(l,"equipList",get_equipList,set_equipList,true);
  SLua.LuaObject.addMember(l,"attrList",get_attrList,set_attrList,true);
  // The constructor becomes the callable for new objects, and passing ProtocolBase as the base
  // type links this metatable to the base class's bindings.
  SLua.LuaObject.createTypeMetatable(l,constructor, typeof(C2007_GC_CARD_CONVERT),typeof(Net.Package.ProtocolBase));
 }
}
