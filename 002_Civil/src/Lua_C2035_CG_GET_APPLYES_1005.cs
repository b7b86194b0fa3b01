/*
 * Registers C2035_CG_GET_APPLYES_1005 for Lua with no properties of its own. Scripts can only
 * create it through the zero-argument constructor and reach inherited ProtocolBase members.
 */
using System;
using SLua;
using LuaInterface;
using Net.Package;
public class Lua_C2035_CG_GET_APPLYES_1005 : LuaObject {
	static public void reg(IntPtr l) { 
		getTypeTable(l,"C2035_CG_GET_APPLYES_1005");
		createTypeMetatable(l, constructor, typeof(C2035_CG_GET_APPLYES_1005),typeof(Net.Package.ProtocolBase));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2035_CG_GET_APPLYES_1005 o;
			o=new C2035_CG_GET_APPLYES_1005();
			pushValue(l,(object)o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

}
