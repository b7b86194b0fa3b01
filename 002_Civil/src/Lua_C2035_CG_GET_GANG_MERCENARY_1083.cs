/*
 * Registers C2035_CG_GET_GANG_MERCENARY_1083 for Lua with only a constructor, so scripts get an
 * empty instance whose behaviour comes from ProtocolBase.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_C2035_CG_GET_GANG_MERCENARY_1083 : LuaObject {
	static public void reg(IntPtr l) { 
		getTypeTable(l,"C2035_CG_GET_GANG_MERCENARY_1083");
		createTypeMetatable(l, constructor, typeof(C2035_CG_GET_GANG_MERCENARY_1083),typeof(Net.Package.ProtocolBase));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2035_CG_GET_GANG_MERCENARY_1083 o;
			o=new C2035_CG_GET_GANG_MERCENARY_1083();
			pushValue(l,(object)o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

}
