/*
 * Registers C2035_CG_GET_GANG_HALL_1051 with Lua. It adds no properties, so the only entry points
 * are the constructor and inherited ProtocolBase members.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_C2035_CG_GET_GANG_HALL_1051 : LuaObject {
	static public void reg(IntPtr l) { 
		getTypeTable(l,"C2035_CG_GET_GANG_HALL_1051");
		createTypeMetatable(l, constructor, typeof(C2035_CG_GET_GANG_HALL_1051),typeof(Net.Package.ProtocolBase));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2035_CG_GET_GANG_HALL_1051 o;
			o=new C2035_CG_GET_GANG_HALL_1051();
			pushValue(l,(object)o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

}
