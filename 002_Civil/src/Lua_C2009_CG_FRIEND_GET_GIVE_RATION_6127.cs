/*
 * Registers C2009_CG_FRIEND_GET_GIVE_RATION_6127 in Lua with a constructor alone. The type table
 * holds no fields of its own and takes ProtocolBase as parent.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2009_CG_FRIEND_GET_GIVE_RATION_6127 : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2009_CG_FRIEND_GET_GIVE_RATION_6127 o;
			o=new C2009_CG_FRIEND_GET_GIVE_RATION_6127();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2009_CG_FRIEND_GET_GIVE_RATION_6127");
		createTypeMetatable(l,constructor, typeof(C2009_CG_FRIEND_GET_GIVE_RATION_6127),typeof(Net.Package.ProtocolBase));
	}
}
