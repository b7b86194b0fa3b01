/*
 * Exposes Net.Package.C2025_CG_FRIST_RECHARGE_CHECK_8200 to Lua with only a parameterless
 * constructor; the Lua name in reg drops the namespace, while typeof keeps it.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2025_CG_FRIST_RECHARGE_CHECK_8200 : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Net.Package.C2025_CG_FRIST_RECHARGE_CHECK_8200 o;
			o=new Net.Package.C2025_CG_FRIST_RECHARGE_CHECK_8200();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2025_CG_FRIST_RECHARGE_CHECK_8200");
		createTypeMetatable(l,constructor, typeof(Net.Package.C2025_CG_FRIST_RECHARGE_CHECK_8200),typeof(Net.Package.ProtocolBase));
	}
}
