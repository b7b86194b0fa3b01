/// <summary>
/// Exposes mapTextParams, the element type of listWealthGodLog's textParamsMap array, as a Lua type
/// with string fields paramKey and paramValue. The constructor pushes a new instance and returns 1.
/// Getters push the named field of the object checkSelf reads from slot 1 and return 1. Setters
/// read a string from slot 2, store it and return 0. Any exception inside a wrapper becomes a Lua
/// error carrying the exception text. reg adds paramKey and then paramValue to the mapTextParams
/// type table, then calls createTypeMetatable with the constructor, typeof(mapTextParams) and
/// Net.Package.ProtocolBase as the parent.
/// </summary>
public class Lua_mapTextParams : SLua.LuaObject {
	public Lua_mapTextParams()
		: base() {
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l) {
		try {
			mapTextParams o;
			o = new mapTextParams();
			SLua.LuaObject.pushValue(l, o);
			return 1;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_paramKey(System.IntPtr l) {
		try {
			mapTextParams self = (mapTextParams)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.paramKey);
			return 1;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_paramKey(System.IntPtr l) {
		try {
			mapTextParams self = (mapTextParams)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.paramKey = v;
			return 0;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_paramValue(System.IntPtr l) {
		try {
			mapTextParams self = (mapTextParams)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.paramValue);
			return 1;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_paramValue(System.IntPtr l) {
		try {
			mapTextParams self = (mapTextParams)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.paramValue = v;
			return 0;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	public static void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l, "mapTextParams");
		SLua.LuaObject.addMember(l, "paramKey", get_paramKey, set_paramKey, true);
		SLua.LuaObject.addMember(l, "paramValue", get_paramValue, set_paramValue, true);
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(mapTextParams), typeof(Net.Package.ProtocolBase));
	}
}
