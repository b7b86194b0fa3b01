/*
 * Registers C2008_CG_STRATEGOS_6001 for Lua with only a constructor and no fields, so a script can
 * create the message but finds no members of its own, only those reached through its ProtocolBase
 * parent.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2008_CG_STRATEGOS_6001 : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2008_CG_STRATEGOS_6001 o;
			o=new C2008_CG_STRATEGOS_6001();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2008_CG_STRATEGOS_6001");
		createTypeMetatable(l,constructor, typeof(C2008_CG_STRATEGOS_6001),typeof(Net.Package.ProtocolBase));
	}
}
