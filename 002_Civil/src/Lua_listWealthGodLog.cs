/// <summary>
/// Exposes listWealthGodLog to Lua. The constructor creates an instance and pushes it as the one
/// return value. Each get_/set_ pair takes the target object from Lua stack slot 1 through
/// checkSelf. Getters push one field and return 1. Setters convert slot 2 to the field's type (int
/// for templateId, an array of mapTextParams for textParamsMap), assign it and return 0. Any
/// exception, such as a failed cast of the self object or a failed conversion, is raised in Lua
/// through luaL_error with the exception text. reg opens the listWealthGodLog type table, adds both
/// members, then closes it with createTypeMetatable, which names Net.Package.ProtocolBase as the
/// parent.
/// </summary>
public class Lua_listWealthGodLog : SLua.LuaObject {
	public Lua_listWealthGodLog()
		: base() {
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l) {
		try {
			listWealthGodLog o;
			o = new listWealthGodLog();
			SLua.LuaObject.pushValue(l, o);
			return 1;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_templateId(System.IntPtr l) {
		try {
			listWealthGodLog self = (listWealthGodLog)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.templateId);
			return 1;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_templateId(System.IntPtr l) {
		try {
			listWealthGodLog self = (listWealthGodLog)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.templateId = v;
			return 0;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_textParamsMap(System.IntPtr l) {
		try {
			listWealthGodLog self = (listWealthGodLog)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.textParamsMap);
			return 1;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_textParamsMap(System.IntPtr l) {
		try {
			listWealthGodLog self = (listWealthGodLog)SLua.LuaObject.checkSelf(l);
			mapTextParams[] v;
			SLua.LuaObject.checkType<mapTextParams[]>(l, 2, out v);
			self.textParamsMap = v;
			return 0;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	public static void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l, "listWealthGodLog");
		SLua.LuaObject.addMember(l, "templateId", get_templateId, set_templateId, true);
		SLua.LuaObject.addMember(l, "textParamsMap", get_textParamsMap, set_textParamsMap, true);
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(listWealthGodLog), typeof(Net.Package.ProtocolBase));
	}
}
