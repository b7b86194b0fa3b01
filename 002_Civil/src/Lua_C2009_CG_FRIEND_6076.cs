/*
 * Registers C2009_CG_FRIEND_6076 in Lua with only a constructor. It adds no fields of its own, so
 * Lua sees just what ProtocolBase provides.
 */
using System;

using LuaInterface;

using SLua;


using Net.Package;

public class Lua_C2009_CG_FRIEND_6076 : LuaObject {
	public Lua_C2009_CG_FRIEND_6076() {
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2009_CG_FRIEND_6076 o = new C2009_CG_FRIEND_6076();
			pushValue(l, o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// Opens the type table; createTypeMetatable then closes it with the constructor and the
		// parent type.
		getTypeTable(l,"C2009_CG_FRIEND_6076");
		createTypeMetatable(l,constructor, typeof(C2009_CG_FRIEND_6076),typeof(ProtocolBase));
	}
}
