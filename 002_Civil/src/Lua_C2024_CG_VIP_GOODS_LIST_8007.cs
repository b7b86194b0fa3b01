/*
 * Registers C2024_CG_VIP_GOODS_LIST_8007 for Lua with only a no-argument constructor and no
 * members of its own, leaving field lookups to the ProtocolBase parent metatable.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2024_CG_VIP_GOODS_LIST_8007 : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2024_CG_VIP_GOODS_LIST_8007 o;
			o=new C2024_CG_VIP_GOODS_LIST_8007();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2024_CG_VIP_GOODS_LIST_8007");
		createTypeMetatable(l,constructor, typeof(C2024_CG_VIP_GOODS_LIST_8007),typeof(Net.Package.ProtocolBase));
	}
}
