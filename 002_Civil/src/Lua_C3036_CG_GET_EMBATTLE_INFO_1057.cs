/*
 * Registers a Lua constructor for the C3036_CG_GET_EMBATTLE_INFO_1057 message, which has no bound
 * fields. A script only creates the object, and any failure in the constructor is raised as a Lua
 * error.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_C3036_CG_GET_EMBATTLE_INFO_1057 : LuaObject {
	public Lua_C3036_CG_GET_EMBATTLE_INFO_1057() {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C3036_CG_GET_EMBATTLE_INFO_1057 o;
			o=new C3036_CG_GET_EMBATTLE_INFO_1057();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	static public void reg(IntPtr l) {
		getTypeTable(l,"C3036_CG_GET_EMBATTLE_INFO_1057");
		createTypeMetatable(l,constructor, typeof(C3036_CG_GET_EMBATTLE_INFO_1057),typeof(Net.Package.ProtocolBase));
	}
}
