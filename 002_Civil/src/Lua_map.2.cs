/// <summary>
/// Binds the map type, a pair of string fields key and value, for Lua. Each accessor takes the
/// target object from stack slot 1 through checkSelf. Getters push the field and return one result;
/// setters read a string from slot 2, assign it and return none. The constructor returns a fresh
/// map. Each constructor and accessor catches exceptions and raises them in Lua through luaL_error
/// with the exception text, so a self argument of the wrong type surfaces as a Lua error. reg opens
/// the map type table, registers key and then value, and finishes with createTypeMetatable, which
/// ties the constructor to typeof(map) with Net.Package.ProtocolBase as the parent.
/// </summary>
public class Lua_map : SLua.LuaObject {
	public Lua_map()
		: base() {
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l) {
		try {
			map o;
			o = new map();
			SLua.LuaObject.pushValue(l, o);
			return 1;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_key(System.IntPtr l) {
		try {
			map self = (map)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.key);
			return 1;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_key(System.IntPtr l) {
		try {
			map self = (map)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.key = v;
			return 0;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_value(System.IntPtr l) {
		try {
			map self = (map)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.value);
			return 1;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_value(System.IntPtr l) {
		try {
			map self = (map)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.value = v;
			return 0;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	public static void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l, "map");
		SLua.LuaObject.addMember(l, "key", get_key, set_key, true);
		SLua.LuaObject.addMember(l, "value", get_value, set_value, true);
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(map), typeof(Net.Package.ProtocolBase));
	}
}
