/*
 * Registers Net.Package.C2025_CG_FRIST_RECHARGE_RECEIVE_8203 for Lua with only a parameterless
 * constructor, under the unqualified name, with ProtocolBase as parent for all member lookups.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2025_CG_FRIST_RECHARGE_RECEIVE_8203 : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Net.Package.C2025_CG_FRIST_RECHARGE_RECEIVE_8203 o;
			o=new Net.Package.C2025_CG_FRIST_RECHARGE_RECEIVE_8203();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2025_CG_FRIST_RECHARGE_RECEIVE_8203");
		createTypeMetatable(l,constructor, typeof(Net.Package.C2025_CG_FRIST_RECHARGE_RECEIVE_8203),typeof(Net.Package.ProtocolBase));
	}
}
