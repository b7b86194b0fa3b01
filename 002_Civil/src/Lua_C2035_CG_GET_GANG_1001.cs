/*
 * Lets Lua construct C2035_CG_GET_GANG_1001. It has no fields bound here, only a constructor and a
 * metatable chained to ProtocolBase.
 */
using System;
using SLua;
using LuaInterface;
using Net.Package;
public class Lua_C2035_CG_GET_GANG_1001 : LuaObject {
	static public void reg(IntPtr l) { 
		getTypeTable(l,"C2035_CG_GET_GANG_1001");
		createTypeMetatable(l, constructor, typeof(C2035_CG_GET_GANG_1001),typeof(Net.Package.ProtocolBase));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2035_CG_GET_GANG_1001 o;
			o=new C2035_CG_GET_GANG_1001();
			pushValue(l,(object)o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

}
