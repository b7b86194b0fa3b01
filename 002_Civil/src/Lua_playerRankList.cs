/// <summary>
/// Lets Lua build and edit playerRankList entries, which hold a string name and an int score. The
/// constructor pushes a new instance as its single result. Getters take the object from slot 1 via
/// checkSelf, push one field and return 1. Setters read the new value from slot 2, as a string for
/// name and as an int for score, assign it and return 0. Any exception, such as a self object of
/// another type, is raised in Lua via luaL_error with its text. reg fills the playerRankList type
/// table with both members and finishes with createTypeMetatable, giving Net.Package.ProtocolBase
/// as the parent.
/// </summary>
public class Lua_playerRankList : SLua.LuaObject {
	public Lua_playerRankList()
		: base() {
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l) {
		try {
			playerRankList o;
			o = new playerRankList();
			SLua.LuaObject.pushValue(l, o);
			return 1;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_name(System.IntPtr l) {
		try {
			playerRankList self = (playerRankList)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.name);
			return 1;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_name(System.IntPtr l) {
		try {
			playerRankList self = (playerRankList)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.name = v;
			return 0;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_score(System.IntPtr l) {
		try {
			playerRankList self = (playerRankList)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.score);
			return 1;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_score(System.IntPtr l) {
		try {
			playerRankList self = (playerRankList)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.score = v;
			return 0;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	public static void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l, "playerRankList");
		SLua.LuaObject.addMember(l, "name", get_name, set_name, true);
		SLua.LuaObject.addMember(l, "score", get_score, set_score, true);
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(playerRankList), typeof(Net.Package.ProtocolBase));
	}
}
