/// <summary>
/// Wraps treasuresList for Lua, with one int member, id. The constructor pushes a new instance and
/// returns 1. get_id pushes the id of the object checkSelf reads from slot 1. set_id converts slot
/// 2 to int, stores it and returns 0. A failed cast or conversion becomes a Lua error carrying the
/// exception text. reg opens the treasuresList type table, adds id, then closes it with
/// createTypeMetatable using Net.Package.ProtocolBase as the parent.
/// </summary>
public class Lua_treasuresList : SLua.LuaObject {
	public Lua_treasuresList()
		: base() {
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l) {
		try {
			treasuresList o;
			o = new treasuresList();
			SLua.LuaObject.pushValue(l, o);
			return 1;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_id(System.IntPtr l) {
		try {
			treasuresList self = (treasuresList)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.id);
			return 1;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_id(System.IntPtr l) {
		try {
			treasuresList self = (treasuresList)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.id = v;
			return 0;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	public static void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l, "treasuresList");
		SLua.LuaObject.addMember(l, "id", get_id, set_id, true);
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(treasuresList), typeof(Net.Package.ProtocolBase));
	}
}
