/// <summary>
/// Gives Lua access to mapActivity's byte activityType and int count. The constructor pushes a new
/// mapActivity as its only result. Getters read the object from slot 1, push one field and return
/// 1. Setters expect the object at slot 1 and the new value at slot 2, convert it to the field's
/// type and return 0. For example, setting count to 5 stores 5 and leaves nothing on the stack.
/// activityType goes through the byte overload of checkType instead of int. A failure in any
/// wrapper is reported to Lua as an error with the exception text. reg adds both members to the
/// mapActivity type table before createTypeMetatable links it to Net.Package.ProtocolBase.
/// </summary>
public class Lua_mapActivity : SLua.LuaObject {
	public Lua_mapActivity()
		: base() {
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l) {
		try {
			mapActivity o;
			o = new mapActivity();
			SLua.LuaObject.pushValue(l, o);
			return 1;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_activityType(System.IntPtr l) {
		try {
			mapActivity self = (mapActivity)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.activityType);
			return 1;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_activityType(System.IntPtr l) {
		try {
			mapActivity self = (mapActivity)SLua.LuaObject.checkSelf(l);
			byte v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.activityType = v;
			return 0;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_count(System.IntPtr l) {
		try {
			mapActivity self = (mapActivity)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.count);
			return 1;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_count(System.IntPtr l) {
		try {
			mapActivity self = (mapActivity)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.count = v;
			return 0;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	public static void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l, "mapActivity");
		SLua.LuaObject.addMember(l, "activityType", get_activityType, set_activityType, true);
		SLua.LuaObject.addMember(l, "count", get_count, set_count, true);
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(mapActivity), typeof(Net.Package.ProtocolBase));
	}
}
