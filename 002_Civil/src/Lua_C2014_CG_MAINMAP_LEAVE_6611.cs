/*
 * Exposes C2014_CG_MAINMAP_LEAVE_6611 to Lua with only a constructor. reg adds no members and
 * builds the metatable with Net.Package.ProtocolBase as the parent type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2014_CG_MAINMAP_LEAVE_6611 : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2014_CG_MAINMAP_LEAVE_6611 o;
			o=new C2014_CG_MAINMAP_LEAVE_6611();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2014_CG_MAINMAP_LEAVE_6611");
		createTypeMetatable(l,constructor, typeof(C2014_CG_MAINMAP_LEAVE_6611),typeof(Net.Package.ProtocolBase));
	}
}
