/*
 * Lets Lua construct C2001_CG_PLAYER_SYSTEM_ATTR_124 objects. No fields are bound, and reg sets
 * ProtocolBase as the base type, so members registered for ProtocolBase stay reachable.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2001_CG_PLAYER_SYSTEM_ATTR_124 : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2001_CG_PLAYER_SYSTEM_ATTR_124 o;
			o=new C2001_CG_PLAYER_SYSTEM_ATTR_124();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2001_CG_PLAYER_SYSTEM_ATTR_124");
		createTypeMetatable(l,constructor, typeof(C2001_CG_PLAYER_SYSTEM_ATTR_124),typeof(Net.Package.ProtocolBase));
	}
}
