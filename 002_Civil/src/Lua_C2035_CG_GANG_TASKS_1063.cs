/*
 * Registers C2035_CG_GANG_TASKS_1063 with Lua without any properties of its own, so scripts can
 * construct it and use only what the ProtocolBase metatable provides.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_C2035_CG_GANG_TASKS_1063 : LuaObject {
	static public void reg(IntPtr l) { 
		getTypeTable(l,"C2035_CG_GANG_TASKS_1063");
		createTypeMetatable(l, constructor, typeof(C2035_CG_GANG_TASKS_1063),typeof(Net.Package.ProtocolBase));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2035_CG_GANG_TASKS_1063 o;
			o=new C2035_CG_GANG_TASKS_1063();
			pushValue(l,(object)o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

}
