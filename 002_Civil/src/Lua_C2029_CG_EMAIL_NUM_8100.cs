/*
 * Exposes C2029_CG_EMAIL_NUM_8100 to Lua with just a parameterless constructor; reg adds no
 * members and links ProtocolBase as the parent metatable.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2029_CG_EMAIL_NUM_8100 : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2029_CG_EMAIL_NUM_8100 o;
			o=new C2029_CG_EMAIL_NUM_8100();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2029_CG_EMAIL_NUM_8100");
		createTypeMetatable(l,constructor, typeof(C2029_CG_EMAIL_NUM_8100),typeof(Net.Package.ProtocolBase));
	}
}
