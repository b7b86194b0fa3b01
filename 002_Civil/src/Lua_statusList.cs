/// <summary>
/// Exposes statusList to Lua, with an int typeId and a byte status. The constructor pushes a new
/// statusList as its only result. Getters fetch the object in slot 1 via checkSelf, push the field
/// and return 1. Setters convert slot 2 to the field's type, int for typeId and byte for status,
/// store it and return 0, so a Lua assignment yields no values. Errors in any wrapper reach Lua
/// through luaL_error with the exception text. reg adds typeId and status to the statusList type
/// table, then finishes with createTypeMetatable, which names Net.Package.ProtocolBase as the
/// parent.
/// </summary>
public class Lua_statusList : SLua.LuaObject {
	public Lua_statusList()
		: base() {
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l) {
		try {
			statusList o;
			o = new statusList();
			SLua.LuaObject.pushValue(l, o);
			return 1;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_typeId(System.IntPtr l) {
		try {
			statusList self = (statusList)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.typeId);
			return 1;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_typeId(System.IntPtr l) {
		try {
			statusList self = (statusList)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.typeId = v;
			return 0;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_status(System.IntPtr l) {
		try {
			statusList self = (statusList)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.status);
			return 1;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_status(System.IntPtr l) {
		try {
			statusList self = (statusList)SLua.LuaObject.checkSelf(l);
			byte v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.status = v;
			return 0;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	public static void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l, "statusList");
		SLua.LuaObject.addMember(l, "typeId", get_typeId, set_typeId, true);
		SLua.LuaObject.addMember(l, "status", get_status, set_status, true);
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(statusList), typeof(Net.Package.ProtocolBase));
	}
}
