/// <summary>
/// Exposes the C3036_GC_GET_EMBATTLE_INFO protocol object to Lua scripts through SLua. Each static
/// wrapper follows the Lua C-function convention. It reads its arguments from the Lua stack l,
/// pushes any results, and returns how many values it pushed. If anything throws, the exception
/// text is raised as a Lua error. reg runs when the Lua state is built: it opens a type table,
/// attaches each getter/setter pair under its Lua name, and then builds the metatable with the
/// constructor and ProtocolBase as the parent type.
/// </summary>
public class Lua_C3036_GC_GET_EMBATTLE_INFO : SLua.LuaObject {
	public Lua_C3036_GC_GET_EMBATTLE_INFO() {}
	#region functions
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		try {
			// Lua passes no arguments here, and the new instance is pushed as the single result.
			C3036_GC_GET_EMBATTLE_INFO o = new C3036_GC_GET_EMBATTLE_INFO();
			pushValue(l, o);
			return 1;
		}
		catch(System.Exception e) {
			// A failure, such as an argument of the wrong type, reaches the Lua caller as an error
			// and does not escape into native code; return 0 means nothing was pushed.
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_CmdKey(System.IntPtr l)
	{
		try {
			// CmdKey is not read from an instance: the same constant is pushed on every call, so
			// it reads the same for every object of this type.
			pushValue(l, 30361058);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_status(System.IntPtr l)
	{
		try {
			// checkSelf takes the object from stack slot 1, which is the value the Lua field
			// access was made on.
			C3036_GC_GET_EMBATTLE_INFO self=(C3036_GC_GET_EMBATTLE_INFO)checkSelf(l);
			pushValue(l, self.status);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_status(System.IntPtr l)
	{
		try {
			C3036_GC_GET_EMBATTLE_INFO self=(C3036_GC_GET_EMBATTLE_INFO)checkSelf(l);
			short v;
			// Slot 2 holds the value being assigned. It is read as a short to match the field, and
			// the setter pushes nothing back, hence return 0.
			checkType(l, 2, out v);
			self.status=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_sword(System.IntPtr l)
	{
		try {
			C3036_GC_GET_EMBATTLE_INFO self=(C3036_GC_GET_EMBATTLE_INFO)checkSelf(l);
			pushValue(l, self.sword);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_sword(System.IntPtr l)
	{
		try {
			C3036_GC_GET_EMBATTLE_INFO self=(C3036_GC_GET_EMBATTLE_INFO)checkSelf(l);
			int v;
			// The Lua value is read as an int, the same as strategosId below.
			checkType(l, 2, out v);
			self.sword=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_strategosId(System.IntPtr l)
	{
		try {
			C3036_GC_GET_EMBATTLE_INFO self=(C3036_GC_GET_EMBATTLE_INFO)checkSelf(l);
			pushValue(l, self.strategosId);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_strategosId(System.IntPtr l)
	{
		try {
			C3036_GC_GET_EMBATTLE_INFO self=(C3036_GC_GET_EMBATTLE_INFO)checkSelf(l);
			int v;
			checkType(l, 2, out v);
			self.strategosId=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_cardIdList(System.IntPtr l)
	{
		try {
			C3036_GC_GET_EMBATTLE_INFO self=(C3036_GC_GET_EMBATTLE_INFO)checkSelf(l);
			pushValue(l, self.cardIdList);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_cardIdList(System.IntPtr l)
	{
		try {
			C3036_GC_GET_EMBATTLE_INFO self=(C3036_GC_GET_EMBATTLE_INFO)checkSelf(l);
			listCardId[] v;
			// The incoming Lua value must convert to a listCardId array, and that array replaces
			// cardIdList as a whole rather than being merged into it.
			checkType(l, 2, out v);
			self.cardIdList=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_holdCards(System.IntPtr l)
	{
		try {
			C3036_GC_GET_EMBATTLE_INFO self=(C3036_GC_GET_EMBATTLE_INFO)checkSelf(l);
			pushValue(l, self.holdCards);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_holdCards(System.IntPtr l)
	{
		try {
			C3036_GC_GET_EMBATTLE_INFO self=(C3036_GC_GET_EMBATTLE_INFO)checkSelf(l);
			listCardId[] v;
			// holdCards is handled the same way as cardIdList: the new listCardId array replaces
			// the old one.
			checkType(l, 2, out v);
			self.holdCards=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	#endregion

	public static void reg(System.IntPtr l) {
		getTypeTable(l,"C3036_GC_GET_EMBATTLE_INFO");
		// CmdKey gets a null setter, so Lua can read it but not assign it. The false flag
		// registers it at type level, while every field below passes true as an instance member.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"sword",get_sword,set_sword,true);
		addMember(l,"strategosId",get_strategosId,set_strategosId,true);
		addMember(l,"cardIdList",get_cardIdList,set_cardIdList,true);
		addMember(l,"holdCards",get_holdCards,set_holdCards,true);
		// This call must come after all the addMember calls, because it closes the type table
		// opened by getTypeTable. It binds the constructor and records ProtocolBase as the parent,
		// so Lua treats this type as derived from it.
		createTypeMetatable(l,constructor, typeof(C3036_GC_GET_EMBATTLE_INFO),typeof(Net.Package.ProtocolBase));
	}
}
