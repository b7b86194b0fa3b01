/*
 * Makes C2060_CG_COLOSSEUM_SYSTEM_1001 constructible from Lua. reg adds no members of its own and
 * links the metatable to Net.Package.ProtocolBase for inherited ones.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2060_CG_COLOSSEUM_SYSTEM_1001 : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2060_CG_COLOSSEUM_SYSTEM_1001 o;
			o=new C2060_CG_COLOSSEUM_SYSTEM_1001();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2060_CG_COLOSSEUM_SYSTEM_1001");
		createTypeMetatable(l,constructor, typeof(C2060_CG_COLOSSEUM_SYSTEM_1001),typeof(Net.Package.ProtocolBase));
	}
}
