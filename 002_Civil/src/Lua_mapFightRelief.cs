/// <summary>
/// Wraps mapFightRelief for Lua, with a single int member, generalModelId. The constructor pushes a
/// new instance and returns 1. The getter pushes the field of the object that checkSelf finds in
/// slot 1. The setter converts slot 2 to int, assigns it and returns 0. Exceptions are passed to
/// luaL_error with their text. reg opens the mapFightRelief type table, adds the member, then calls
/// createTypeMetatable with Net.Package.ProtocolBase as the parent.
/// </summary>
public class Lua_mapFightRelief : SLua.LuaObject {
	public Lua_mapFightRelief()
		: base() {
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l) {
		try {
			mapFightRelief o;
			o = new mapFightRelief();
			SLua.LuaObject.pushValue(l, o);
			return 1;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_generalModelId(System.IntPtr l) {
		try {
			mapFightRelief self = (mapFightRelief)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.generalModelId);
			return 1;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_generalModelId(System.IntPtr l) {
		try {
			mapFightRelief self = (mapFightRelief)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.generalModelId = v;
			return 0;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	public static void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l, "mapFightRelief");
		SLua.LuaObject.addMember(l, "generalModelId", get_generalModelId, set_generalModelId, true);
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(mapFightRelief), typeof(Net.Package.ProtocolBase));
	}
}
