/*
 * Registers C2056_CG_CONVERT_FARMLAND_1003 with SLua so Lua scripts can construct it. It exposes
 * no fields of its own, so anything else scripts reach on it comes through the ProtocolBase parent
 * named in reg.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2056_CG_CONVERT_FARMLAND_1003 : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			com.drateza.service.protocol.csproto.C2056_CG_CONVERT_FARMLAND_1003 o;
			o=new com.drateza.service.protocol.csproto.C2056_CG_CONVERT_FARMLAND_1003();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2056_CG_CONVERT_FARMLAND_1003");
		createTypeMetatable(l,constructor, typeof(com.drateza.service.protocol.csproto.C2056_CG_CONVERT_FARMLAND_1003),typeof(Net.Package.ProtocolBase));
	}
}
