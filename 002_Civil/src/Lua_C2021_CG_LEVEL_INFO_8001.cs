/*
 * Exposes C2021_CG_LEVEL_INFO_8001 to Lua with only a no-argument constructor; reg adds no
 * members, so any field lookups must resolve through the ProtocolBase parent metatable.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2021_CG_LEVEL_INFO_8001 : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2021_CG_LEVEL_INFO_8001 o;
			o=new C2021_CG_LEVEL_INFO_8001();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2021_CG_LEVEL_INFO_8001");
		createTypeMetatable(l,constructor, typeof(C2021_CG_LEVEL_INFO_8001),typeof(Net.Package.ProtocolBase));
	}
}
