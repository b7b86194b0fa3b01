/*
 * Binds C2009_CG_FRIEND_ADD_LIST_6092 for Lua with only a constructor. Scripts can create
 * instances, but this table adds no fields of its own beyond the ProtocolBase parent link.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2009_CG_FRIEND_ADD_LIST_6092 : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2009_CG_FRIEND_ADD_LIST_6092 o;
			o=new C2009_CG_FRIEND_ADD_LIST_6092();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2009_CG_FRIEND_ADD_LIST_6092");
		createTypeMetatable(l,constructor, typeof(C2009_CG_FRIEND_ADD_LIST_6092),typeof(Net.Package.ProtocolBase));
	}
}
