/// <summary>
/// Lets Lua create listWood objects and read or write their int id field. The constructor pushes a
/// new instance as its single result. get_id pushes the field of the object in stack slot 1 and
/// returns 1. set_id converts slot 2 to int, stores it and returns 0. Exceptions become Lua errors
/// carrying their text. reg builds the listWood type table, adds id, then calls createTypeMetatable
/// with Net.Package.ProtocolBase as the parent.
/// </summary>
public class Lua_listWood : SLua.LuaObject {
	public Lua_listWood()
		: base() {
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l) {
		try {
			listWood o;
			o = new listWood();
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
			listWood self = (listWood)SLua.LuaObject.checkSelf(l);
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
			listWood self = (listWood)SLua.LuaObject.checkSelf(l);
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
		SLua.LuaObject.getTypeTable(l, "listWood");
		SLua.LuaObject.addMember(l, "id", get_id, set_id, true);
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(listWood), typeof(Net.Package.ProtocolBase));
	}
}
