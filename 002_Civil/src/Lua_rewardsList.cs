/// <summary>
/// Binds rewardsList, which holds an int rewardId and a byte rewardState, for use from Lua. The
/// constructor pushes a fresh instance and returns 1. Each getter casts the slot 1 argument through
/// checkSelf and pushes one field, returning 1. Each setter converts slot 2 with the checkType
/// overload that matches the field, int or byte, assigns it and returns 0. Exceptions in any
/// wrapper are handed to luaL_error with the exception text. reg opens the rewardsList type table,
/// registers rewardId and rewardState as getter/setter pairs, then calls createTypeMetatable, which
/// links the constructor and typeof(rewardsList) to Net.Package.ProtocolBase as the parent.
/// </summary>
public class Lua_rewardsList : SLua.LuaObject {
	public Lua_rewardsList()
		: base() {
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l) {
		try {
			rewardsList o;
			o = new rewardsList();
			SLua.LuaObject.pushValue(l, o);
			return 1;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_rewardId(System.IntPtr l) {
		try {
			rewardsList self = (rewardsList)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.rewardId);
			return 1;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_rewardId(System.IntPtr l) {
		try {
			rewardsList self = (rewardsList)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.rewardId = v;
			return 0;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_rewardState(System.IntPtr l) {
		try {
			rewardsList self = (rewardsList)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.rewardState);
			return 1;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_rewardState(System.IntPtr l) {
		try {
			rewardsList self = (rewardsList)SLua.LuaObject.checkSelf(l);
			byte v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.rewardState = v;
			return 0;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	public static void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l, "rewardsList");
		SLua.LuaObject.addMember(l, "rewardId", get_rewardId, set_rewardId, true);
		SLua.LuaObject.addMember(l, "rewardState", get_rewardState, set_rewardState, true);
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(rewardsList), typeof(Net.Package.ProtocolBase));
	}
}
