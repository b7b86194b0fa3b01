/*
 * Exposes C2010_CG_CHAT_FIRE_NOTICE_6315 to Lua with only a constructor. reg adds no members and
 * builds the metatable with Net.Package.ProtocolBase as the parent type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2010_CG_CHAT_FIRE_NOTICE_6315 : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2010_CG_CHAT_FIRE_NOTICE_6315 o;
			o=new C2010_CG_CHAT_FIRE_NOTICE_6315();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2010_CG_CHAT_FIRE_NOTICE_6315");
		createTypeMetatable(l,constructor, typeof(C2010_CG_CHAT_FIRE_NOTICE_6315),typeof(Net.Package.ProtocolBase));
	}
}
