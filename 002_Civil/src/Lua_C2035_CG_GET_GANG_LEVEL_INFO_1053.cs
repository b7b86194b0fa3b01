/*
 * Exposes C2035_CG_GET_GANG_LEVEL_INFO_1053 to Lua with no properties. Its constructor pushes a
 * new instance, and any exception becomes a Lua error.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_C2035_CG_GET_GANG_LEVEL_INFO_1053 : LuaObject {
	static public void reg(IntPtr l) { 
		getTypeTable(l,"C2035_CG_GET_GANG_LEVEL_INFO_1053");
		createTypeMetatable(l, constructor, typeof(C2035_CG_GET_GANG_LEVEL_INFO_1053),typeof(Net.Package.ProtocolBase));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2035_CG_GET_GANG_LEVEL_INFO_1053 o;
			o=new C2035_CG_GET_GANG_LEVEL_INFO_1053();
			pushValue(l,(object)o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

}
