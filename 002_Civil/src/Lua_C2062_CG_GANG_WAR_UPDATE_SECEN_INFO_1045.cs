/*
 * Registers C2062_CG_GANG_WAR_UPDATE_SECEN_INFO_1045 for Lua with just a constructor. reg adds no
 * members of its own, so scripts reach only what Net.Package.ProtocolBase exposes. A constructor
 * exception is raised as a Lua error.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2062_CG_GANG_WAR_UPDATE_SECEN_INFO_1045 : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2062_CG_GANG_WAR_UPDATE_SECEN_INFO_1045 o;
			o=new C2062_CG_GANG_WAR_UPDATE_SECEN_INFO_1045();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2062_CG_GANG_WAR_UPDATE_SECEN_INFO_1045");
		createTypeMetatable(l,constructor, typeof(C2062_CG_GANG_WAR_UPDATE_SECEN_INFO_1045),typeof(Net.Package.ProtocolBase));
	}
}
