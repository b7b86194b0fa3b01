/// <summary>
/// Exposes the C3036_GC_GET_EXPLORE_INFO protocol object to Lua through SLua, with the same layout
/// as the embattle wrapper. Each wrapper reads from the Lua stack, pushes results, returns the
/// count pushed, and turns exceptions into Lua errors. reg attaches a read-only CmdKey constant and
/// read/write status, cityId, buyCount and exploreCount fields, then seals the type with
/// ProtocolBase as parent.
/// </summary>
public class Lua_C3036_GC_GET_EXPLORE_INFO : SLua.LuaObject {
	public Lua_C3036_GC_GET_EXPLORE_INFO() {}
	#region functions
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		try {
			// A new instance is pushed as the constructor's single Lua result, and Lua's arguments
			// are not used.
			C3036_GC_GET_EXPLORE_INFO o = new C3036_GC_GET_EXPLORE_INFO();
			pushValue(l, o);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_CmdKey(System.IntPtr l)
	{
		try {
			// The same constant is pushed on every call, regardless of which object it is read
			// through; its value differs from the one in the embattle wrapper.
			pushValue(l, 30361048);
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
			// checkSelf reads the target object from stack slot 1.
			C3036_GC_GET_EXPLORE_INFO self=(C3036_GC_GET_EXPLORE_INFO)checkSelf(l);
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
			C3036_GC_GET_EXPLORE_INFO self=(C3036_GC_GET_EXPLORE_INFO)checkSelf(l);
			short v;
			// The assigned value comes from slot 2 and is read as a short. The setter pushes no
			// result, so it returns 0.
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
	public static int get_cityId(System.IntPtr l)
	{
		try {
			C3036_GC_GET_EXPLORE_INFO self=(C3036_GC_GET_EXPLORE_INFO)checkSelf(l);
			pushValue(l, self.cityId);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_cityId(System.IntPtr l)
	{
		try {
			C3036_GC_GET_EXPLORE_INFO self=(C3036_GC_GET_EXPLORE_INFO)checkSelf(l);
			int v;
			// cityId, buyCount and exploreCount each take an int from slot 2 and overwrite the
			// field directly.
			checkType(l, 2, out v);
			self.cityId=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_buyCount(System.IntPtr l)
	{
		try {
			C3036_GC_GET_EXPLORE_INFO self=(C3036_GC_GET_EXPLORE_INFO)checkSelf(l);
			pushValue(l, self.buyCount);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_buyCount(System.IntPtr l)
	{
		try {
			C3036_GC_GET_EXPLORE_INFO self=(C3036_GC_GET_EXPLORE_INFO)checkSelf(l);
			int v;
			// The field is overwritten directly; this setter does no range or sign check.
			checkType(l, 2, out v);
			self.buyCount=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_exploreCount(System.IntPtr l)
	{
		try {
			C3036_GC_GET_EXPLORE_INFO self=(C3036_GC_GET_EXPLORE_INFO)checkSelf(l);
			pushValue(l, self.exploreCount);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_exploreCount(System.IntPtr l)
	{
		try {
			C3036_GC_GET_EXPLORE_INFO self=(C3036_GC_GET_EXPLORE_INFO)checkSelf(l);
			int v;
			checkType(l, 2, out v);
			// As with the other setters, nothing is pushed back to Lua, so the count returned is
			// 0.
			self.exploreCount=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	#endregion

	public static void reg(System.IntPtr l) {
		getTypeTable(l,"C3036_GC_GET_EXPLORE_INFO");
		// Null setter with a false flag: CmdKey is registered at type level and is read-only from
		// Lua.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"cityId",get_cityId,set_cityId,true);
		addMember(l,"buyCount",get_buyCount,set_buyCount,true);
		addMember(l,"exploreCount",get_exploreCount,set_exploreCount,true);
		// This must run last, because it finalises the table opened by getTypeTable together with
		// the members added to it. It sets ProtocolBase as the parent type.
		createTypeMetatable(l,constructor, typeof(C3036_GC_GET_EXPLORE_INFO),typeof(Net.Package.ProtocolBase));
	}
}
