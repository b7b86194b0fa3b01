/// <summary>
/// Exposes mapServerTaskType to Lua: an int serverTaskType and a taskList array of listTasks. The
/// constructor pushes a new instance as its one result. Each getter casts the slot 1 object through
/// checkSelf, pushes the field and returns 1. Each setter converts slot 2 and assigns it, returning
/// 0. The int setter uses plain checkType. The taskList setter uses the generic checkType for
/// listTasks[] and replaces the whole field with the converted array. Exceptions from a cast or
/// conversion are raised as Lua errors with their text. reg opens the mapServerTaskType table, adds
/// serverTaskType and taskList, then closes it with createTypeMetatable naming
/// Net.Package.ProtocolBase as the parent.
/// </summary>
public class Lua_mapServerTaskType : SLua.LuaObject {
	public Lua_mapServerTaskType()
		: base() {
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l) {
		try {
			mapServerTaskType o;
			o = new mapServerTaskType();
			SLua.LuaObject.pushValue(l, o);
			return 1;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_serverTaskType(System.IntPtr l) {
		try {
			mapServerTaskType self = (mapServerTaskType)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.serverTaskType);
			return 1;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_serverTaskType(System.IntPtr l) {
		try {
			mapServerTaskType self = (mapServerTaskType)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.serverTaskType = v;
			return 0;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_taskList(System.IntPtr l) {
		try {
			mapServerTaskType self = (mapServerTaskType)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.taskList);
			return 1;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_taskList(System.IntPtr l) {
		try {
			mapServerTaskType self = (mapServerTaskType)SLua.LuaObject.checkSelf(l);
			listTasks[] v;
			SLua.LuaObject.checkType<listTasks[]>(l, 2, out v);
			self.taskList = v;
			return 0;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	public static void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l, "mapServerTaskType");
		SLua.LuaObject.addMember(l, "serverTaskType", get_serverTaskType, set_serverTaskType, true);
		SLua.LuaObject.addMember(l, "taskList", get_taskList, set_taskList, true);
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(mapServerTaskType), typeof(Net.Package.ProtocolBase));
	}
}
