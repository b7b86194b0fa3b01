/*
 * Makes C2062_CG_GET_GANG_WAR_STATE_1035 constructible from Lua. No members of its own are
 * registered, and the metatable links to Net.Package.ProtocolBase as its base type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2062_CG_GET_GANG_WAR_STATE_1035 : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2062_CG_GET_GANG_WAR_STATE_1035 o;
			o=new C2062_CG_GET_GANG_WAR_STATE_1035();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2062_CG_GET_GANG_WAR_STATE_1035");
		createTypeMetatable(l,constructor, typeof(C2062_CG_GET_GANG_WAR_STATE_1035),typeof(Net.Package.ProtocolBase));
	}
}
