/*
 * Registers C2001_CG_GET_FUNCTION_STATUS_145 with Lua as a type scripts can construct. It adds no
 * members, so anything else on it comes through the ProtocolBase base named in reg.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2001_CG_GET_FUNCTION_STATUS_145 : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2001_CG_GET_FUNCTION_STATUS_145 o;
			o=new C2001_CG_GET_FUNCTION_STATUS_145();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2001_CG_GET_FUNCTION_STATUS_145");
		createTypeMetatable(l,constructor, typeof(C2001_CG_GET_FUNCTION_STATUS_145),typeof(Net.Package.ProtocolBase));
	}
}
